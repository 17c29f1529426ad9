// Stand-in for the Jet database engine (Microsoft.Jet.OLEDB.4.0), which does not exist off Windows.
// Turns the Jet SQL that the program sends into SQLite SQL with the same result: ? parameters,
// True/False/Yes/No, "text" literals, Jet's always-fractional '/', TOP n, Left/Right, local-format
// date text written to date columns, and the Jet DDL (TEXT(n)/MEMO/YESNO/SINGLE columns compare
// text without case as Jet does; CREATE INDEX ... WITH PRIMARY | DISALLOW NULL | IGNORE NULL;
// DROP INDEX ... ON; ALTER TABLE ... ADD COLUMN ... DEFAULT; SELECT ... INTO). Only what the program sends.
using System.Collections.Generic;
using System.Text;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	/// <summary>One Jet statement as SQLite runs it.</summary>
	internal sealed class JetStatement
	{
		internal readonly List<string> Before = new List<string>();
		internal string Sql;
		internal readonly List<string> After = new List<string>();
		internal int ParameterCount;
		internal List<bool> DateParameters = new List<bool>();
	}

	internal static class JetSql
	{
		enum Kind { Space, Word, Name, Str, Num, Param, Sym }

		sealed class Tok
		{
			internal Kind Kind;
			internal string Text;
			internal string Value;   // a string literal's text
			internal int Param = -1;

			internal Tok(Kind kind, string text) { Kind = kind; Text = text; }

			internal bool Is(string word)
			{
				return (Kind == Kind.Word) && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase);
			}

			internal bool IsSym(string sym) { return Kind == Kind.Sym && Text == sym; }

			/// <summary>A name without its brackets.</summary>
			internal string Ident { get { return Kind == Kind.Name ? Text.Substring(1, Text.Length - 2) : Text; } }
		}

		internal const string PrimaryMark = "/*PRIMARY*/";
		internal const string DisallowNullMark = "/*DISALLOW NULL*/";
		internal const string IgnoreNullMark = "/*IGNORE NULL*/";

		/// <summary>
		/// SQLite index names are unique in the whole file, Jet's only within a table, so an index
		/// is stored as "table$index".
		/// </summary>
		internal static string IndexStoreName(string table, string index) { return table + "$" + index; }

		/// <summary>The Jet name of a stored index (also after its table was renamed).</summary>
		internal static string IndexJetName(string stored)
		{
			int mark = stored.IndexOf('$');
			return mark < 0 ? stored : stored.Substring(mark + 1);
		}

		static List<Tok> Tokenize(string sql)
		{
			List<Tok> list = new List<Tok>();
			int i = 0;
			while (i < sql.Length)
			{
				char c = sql[i];
				int start = i;
				if (char.IsWhiteSpace(c))
				{
					while (i < sql.Length && char.IsWhiteSpace(sql[i])) i++;
					list.Add(new Tok(Kind.Space, sql.Substring(start, i - start)));
				}
				else if (char.IsLetter(c) || c == '_')
				{
					while (i < sql.Length && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_')) i++;
					list.Add(new Tok(Kind.Word, sql.Substring(start, i - start)));
				}
				else if (char.IsDigit(c) || (c == '.' && i + 1 < sql.Length && char.IsDigit(sql[i + 1])))
				{
					while (i < sql.Length && (char.IsDigit(sql[i]) || sql[i] == '.')) i++;
					if (i < sql.Length && (sql[i] == 'e' || sql[i] == 'E'))
					{
						i++;
						if (i < sql.Length && (sql[i] == '+' || sql[i] == '-')) i++;
						while (i < sql.Length && char.IsDigit(sql[i])) i++;
					}
					list.Add(new Tok(Kind.Num, sql.Substring(start, i - start)));
				}
				else if (c == '[')
				{
					int end = sql.IndexOf(']', i);
					i = end < 0 ? sql.Length : end + 1;
					list.Add(new Tok(Kind.Name, sql.Substring(start, i - start)));
				}
				else if (c == '\'' || c == '"')
				{
					// Jet takes 'text' and "text" alike; a doubled quote stands for one.
					StringBuilder value = new StringBuilder();
					i++;
					while (i < sql.Length)
					{
						if (sql[i] == c)
						{
							if (i + 1 < sql.Length && sql[i + 1] == c) { value.Append(c); i += 2; continue; }
							i++;
							break;
						}
						value.Append(sql[i++]);
					}
					Tok str = new Tok(Kind.Str, Quote(value.ToString()));
					str.Value = value.ToString();
					list.Add(str);
				}
				else if (c == '?')
				{
					i++;
					list.Add(new Tok(Kind.Param, "?"));
				}
				else
				{
					string two = i + 1 < sql.Length ? sql.Substring(i, 2) : "";
					i += (two == "<>" || two == "<=" || two == ">=" || two == "!=" || two == "||") ? 2 : 1;
					list.Add(new Tok(Kind.Sym, sql.Substring(start, i - start)));
				}
			}
			return list;
		}

		static string Quote(string text) { return "'" + text.Replace("'", "''") + "'"; }

		static string Bracket(string name) { return "[" + name + "]"; }

		static int Next(List<Tok> t, int i)
		{
			for (i++; i < t.Count; i++) if (t[i].Kind != Kind.Space) return i;
			return -1;
		}

		static int Prev(List<Tok> t, int i)
		{
			for (i--; i >= 0; i--) if (t[i].Kind != Kind.Space) return i;
			return -1;
		}

		static bool WordAt(List<Tok> t, int i, string word) { return i >= 0 && i < t.Count && t[i].Is(word); }

		/// <summary>The index of the parenthesis that closes the one at open.</summary>
		static int Close(List<Tok> t, int open)
		{
			int depth = 0;
			for (int i = open; i < t.Count; i++)
			{
				if (t[i].IsSym("(")) depth++;
				else if (t[i].IsSym(")") && --depth == 0) return i;
			}
			return t.Count - 1;
		}

		/// <summary>The token ranges between the commas directly inside the parentheses from open to close.</summary>
		static List<int[]> Items(List<Tok> t, int open, int close)
		{
			List<int[]> items = new List<int[]>();
			int depth = 0, start = open + 1;
			for (int i = open + 1; i < close; i++)
			{
				if (t[i].IsSym("(")) depth++;
				else if (t[i].IsSym(")")) depth--;
				else if (t[i].IsSym(",") && depth == 0)
				{
					items.Add(new[] { start, i });
					start = i + 1;
				}
			}
			items.Add(new[] { start, close });
			return items;
		}

		static string Join(List<Tok> t, int from, int to)
		{
			StringBuilder sb = new StringBuilder();
			for (int i = from; i < to; i++) sb.Append(t[i].Text);
			return sb.ToString();
		}

		static string TableSql(SqliteConnection cn, string name)
		{
			using (SqliteCommand cmd = new SqliteCommand("SELECT sql FROM sqlite_master WHERE type = 'table' AND name = @name COLLATE NOCASE", cn))
			{
				cmd.Parameters.Add(new SqliteParameter("@name", name));
				return cmd.ExecuteScalar() as string;
			}
		}

		internal static JetStatement Translate(string jet, SqliteConnection cn)
		{
			JetStatement st = new JetStatement();
			List<Tok> t = Tokenize(jet ?? "");

			for (int i = 0; i < t.Count; i++)
			{
				Tok tok = t[i];
				if (tok.Is("True") || tok.Is("Yes")) { tok.Kind = Kind.Num; tok.Text = "1"; }
				else if (tok.Is("False") || tok.Is("No")) { tok.Kind = Kind.Num; tok.Text = "0"; }
				else if ((tok.Is("Left") || tok.Is("Right")) && Next(t, i) > 0 && t[Next(t, i)].IsSym("(")) tok.Text = "Jet" + tok.Text;
				else if (tok.IsSym("/")) tok.Text = "* 1.0 /";   // Jet divides as Double, also whole numbers
				else if (tok.Kind == Kind.Param)
				{
					tok.Param = st.ParameterCount++;
					tok.Text = "@p" + tok.Param;
					st.DateParameters.Add(false);
				}
			}

			int first = Next(t, -1);
			if (first < 0) { st.Sql = jet; return st; }
			int second = Next(t, first);

			if (t[first].Is("CREATE") && WordAt(t, second, "TABLE")) CreateTable(t, second);
			else if (t[first].Is("CREATE")) CreateIndex(t, first, cn);
			else if (t[first].Is("ALTER") && WordAt(t, second, "TABLE")) AlterTable(t, second, st);
			else if (t[first].Is("DROP") && WordAt(t, second, "INDEX")) DropIndex(t, second, cn);
			else
			{
				if (t[first].Is("SELECT")) Top(t, first);
				MarkDates(t, first, st, cn);
				if (t[first].Is("SELECT") && SelectInto(t, first, st, cn)) return st;
			}
			st.Sql = Join(t, 0, t.Count);
			return st;
		}

		/// <summary>SELECT [DISTINCT] TOP n ...: SQLite's LIMIT n at the end.</summary>
		static void Top(List<Tok> t, int select)
		{
			int i = Next(t, select);
			if (WordAt(t, i, "DISTINCT") || WordAt(t, i, "ALL")) i = Next(t, i);
			int n = Next(t, i);
			if (!WordAt(t, i, "TOP") || n < 0 || t[n].Kind != Kind.Num) return;
			string limit = t[n].Text;
			t[i].Text = "";
			t[n].Text = "";
			int last = Prev(t, t.Count);
			if (t[last].IsSym(";")) t[last].Text = " LIMIT " + limit + ";";
			else t[last].Text += " LIMIT " + limit;
		}

		/// <summary>
		/// Date columns take text: a literal or parameter compared with or written to one is
		/// turned from the local format into the stored one, as Jet reads it as a date.
		/// </summary>
		static void MarkDates(List<Tok> t, int first, JetStatement st, SqliteConnection cn)
		{
			if (!t.Exists(tok => tok.Kind == Kind.Str || tok.Kind == Kind.Param)) return;
			HashSet<string> tables = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
			for (int i = 0; i < t.Count; i++)
			{
				if (t[i].Is("FROM") || t[i].Is("JOIN") || t[i].Is("UPDATE") || t[i].Is("INTO"))
				{
					int n = Next(t, i);
					if (n > 0 && (t[n].Kind == Kind.Word || t[n].Kind == Kind.Name)) tables.Add(t[n].Ident);
				}
			}
			HashSet<string> dates = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
			foreach (string name in tables)
				foreach (JetSchema.Column column in JetSchema.TableColumns(cn, name))
					if (JetTypes.IsDate(column.Type)) dates.Add(column.Name);
			if (dates.Count == 0) return;

			for (int i = 0; i < t.Count; i++)
			{
				if ((t[i].Kind != Kind.Word && t[i].Kind != Kind.Name) || !dates.Contains(t[i].Ident)) continue;
				int op = Next(t, i);
				if (op > 0 && IsComparison(t[op])) MarkDate(t, Next(t, op), st);
				op = Prev(t, i);
				if (op > 0 && IsComparison(t[op])) MarkDate(t, Prev(t, op), st);
			}

			// INSERT INTO table (columns) VALUES (values)
			if (!t[first].Is("INSERT")) return;
			int into = Next(t, first), table = Next(t, into), open = Next(t, table);
			if (open < 0 || !t[open].IsSym("(")) return;
			int close = Close(t, open), values = Next(t, close), vopen = Next(t, values);
			if (!WordAt(t, values, "VALUES") || vopen < 0 || !t[vopen].IsSym("(")) return;
			List<int[]> columns = Items(t, open, close), items = Items(t, vopen, Close(t, vopen));
			for (int k = 0; k < columns.Count && k < items.Count; k++)
			{
				int name = Next(t, columns[k][0] - 1), value = Next(t, items[k][0] - 1);
				if (name >= 0 && dates.Contains(t[name].Ident) && Next(t, value) == items[k][1]) MarkDate(t, value, st);
			}
		}

		static bool IsComparison(Tok tok)
		{
			return tok.Kind == Kind.Sym && (tok.Text == "=" || tok.Text == "<>" || tok.Text == "<" || tok.Text == ">" || tok.Text == "<=" || tok.Text == ">=" || tok.Text == "!=");
		}

		static void MarkDate(List<Tok> t, int i, JetStatement st)
		{
			if (i < 0) return;
			DateTime date;
			if (t[i].Kind == Kind.Str && JetTypes.TryParseDate(t[i].Value, out date)) t[i].Text = Quote(JetTypes.ToStored(date));
			else if (t[i].Kind == Kind.Param) st.DateParameters[t[i].Param] = true;
		}

		/// <summary>
		/// A column definition: MEMO is stored as LONGTEXT and SINGLE as REAL (Jet's own other
		/// names for them), so that SQLite keeps text as text and fractions as fractions; text
		/// columns compare without case, as Jet's do.
		/// </summary>
		static void ColumnDefinition(List<Tok> t, int from, int to)
		{
			int name = Next(t, from - 1);
			int type = Next(t, name);
			if (name < 0 || type < 0 || type >= to || t[type].Kind != Kind.Word) return;
			if (t[name].Is("CONSTRAINT") || t[name].Is("PRIMARY") || t[name].Is("UNIQUE") || t[name].Is("FOREIGN") || t[name].Is("CHECK")) return;
			if (t[type].Is("MEMO")) t[type].Text = "LONGTEXT";
			else if (t[type].Is("SINGLE")) t[type].Text = "REAL";
			if (!JetTypes.IsText(t[type].Text)) return;
			int end = type, open = Next(t, type);
			if (open > 0 && open < to && t[open].IsSym("(")) end = Close(t, open);
			t[end].Text += " COLLATE NOCASE";
		}

		static void CreateTable(List<Tok> t, int table)
		{
			int open = Next(t, Next(t, table));
			if (open < 0 || !t[open].IsSym("(")) return;
			foreach (int[] item in Items(t, open, Close(t, open))) ColumnDefinition(t, item[0], item[1]);
		}

		/// <summary>
		/// ALTER TABLE t ADD [COLUMN] c type [DEFAULT v]: rows already in the table get Null, as in
		/// Jet, where SQLite would give them the default.
		/// </summary>
		static void AlterTable(List<Tok> t, int tableWord, JetStatement st)
		{
			int table = Next(t, tableWord), add = Next(t, table);
			if (!WordAt(t, add, "ADD")) return;
			int column = Next(t, add);
			if (WordAt(t, column, "COLUMN")) column = Next(t, column);
			if (column < 0) return;
			ColumnDefinition(t, column, t.Count);
			for (int i = column; i < t.Count; i++)
				if (t[i].Is("DEFAULT"))
				{
					st.After.Add("UPDATE " + Bracket(t[table].Ident) + " SET " + Bracket(t[column].Ident) + " = NULL");
					break;
				}
		}

		/// <summary>
		/// CREATE [UNIQUE] INDEX i ON t (columns) [WITH PRIMARY | DISALLOW NULL | IGNORE NULL].
		/// The WITH option is kept as a mark in the index's SQL for the schema rowsets; a primary
		/// index is unique, one to a table, and refuses Null keys.
		/// </summary>
		static void CreateIndex(List<Tok> t, int create, SqliteConnection cn)
		{
			int index = Next(t, create);
			bool unique = WordAt(t, index, "UNIQUE");
			if (unique) index = Next(t, index);
			if (!WordAt(t, index, "INDEX")) return;
			int name = Next(t, index), on = Next(t, name), table = Next(t, on), open = Next(t, table);
			if (!WordAt(t, on, "ON") || open < 0 || !t[open].IsSym("(")) return;
			int close = Close(t, open);

			string mark = "";
			for (int i = Next(t, close); i > 0; i = Next(t, i))
			{
				if (t[i].Is("PRIMARY")) mark = PrimaryMark;
				else if (t[i].Is("DISALLOW") && mark == "") mark = DisallowNullMark;
				else if (t[i].Is("IGNORE") && mark == "") mark = IgnoreNullMark;
				t[i].Text = "";
			}
			for (int i = close + 1; i < t.Count; i++) if (t[i].Kind == Kind.Space) t[i].Text = "";

			string tableName = t[table].Ident;
			if (mark == PrimaryMark)
			{
				if (JetSchema.HasPrimaryKey(cn, tableName)) throw new OleDbException("Primary key already exists.", OleDbException.E_FAIL, null);
				List<string> nulls = new List<string>();
				foreach (int[] item in Items(t, open, close)) nulls.Add(Join(t, item[0], item[1]).Trim() + " IS NULL");
				using (SqliteCommand cmd = new SqliteCommand("SELECT COUNT(*) FROM " + Bracket(tableName) + " WHERE " + string.Join(" OR ", nulls), cn))
					if (Convert.ToInt64(cmd.ExecuteScalar()) > 0) throw new OleDbException("Index or primary key cannot contain a Null value.", OleDbException.E_FAIL, null);
				if (!unique) t[index].Text = "UNIQUE INDEX";
			}
			t[name].Text = Bracket(IndexStoreName(tableName, t[name].Ident)) + (mark == "" ? "" : " " + mark);
		}

		/// <summary>DROP INDEX i ON t: SQLite's DROP INDEX of the stored name.</summary>
		static void DropIndex(List<Tok> t, int index, SqliteConnection cn)
		{
			int name = Next(t, index), on = Next(t, name), table = Next(t, on);
			if (!WordAt(t, on, "ON") || table < 0) return;
			string jetName = t[name].Ident;
			using (SqliteCommand cmd = new SqliteCommand("SELECT name FROM sqlite_master WHERE type = 'index' AND tbl_name = @table COLLATE NOCASE", cn))
			{
				cmd.Parameters.Add(new SqliteParameter("@table", t[table].Ident));
				using (SqliteDataReader r = cmd.ExecuteReader())
					while (r.Read())
						if (string.Equals(IndexJetName(r.GetString(0)), jetName, StringComparison.OrdinalIgnoreCase)) t[name].Text = Bracket(r.GetString(0));
			}
			for (int i = name + 1; i < t.Count; i++) if (!t[i].IsSym(";")) t[i].Text = "";
		}

		/// <summary>
		/// SELECT ... INTO t FROM ...: a new table with the selected columns' Jet types, then the
		/// rows; no indexes are copied, as in Jet.
		/// </summary>
		static bool SelectInto(List<Tok> t, int select, JetStatement st, SqliteConnection cn)
		{
			int depth = 0, into = -1;
			for (int i = select; i < t.Count && into < 0; i++)
			{
				if (t[i].IsSym("(")) depth++;
				else if (t[i].IsSym(")")) depth--;
				else if (depth == 0 && t[i].Is("INTO")) into = i;
				else if (depth == 0 && t[i].Is("FROM")) break;
			}
			if (into < 0) return false;
			int target = Next(t, into);
			string table = t[target].Ident;
			t[into].Text = "";
			t[target].Text = "";
			string query = Join(t, 0, t.Count);

			List<string> columns = new List<string>();
			using (SqliteCommand cmd = new SqliteCommand(query, cn))
			{
				for (int p = 0; p < st.ParameterCount; p++) cmd.Parameters.Add(new SqliteParameter("@p" + p, DBNull.Value));
				using (SqliteDataReader reader = cmd.ExecuteReader(CommandBehavior.SchemaOnly))
					for (int i = 0; i < reader.FieldCount; i++)
					{
						string type = reader.GetDataTypeName(i) ?? "";
						columns.Add(Bracket(reader.GetName(i)) + " " + type + (JetTypes.IsText(type) ? " COLLATE NOCASE" : ""));
					}
			}
			st.Before.Add("CREATE TABLE " + Bracket(table) + " (" + string.Join(", ", columns) + ")");
			st.Sql = "INSERT INTO " + Bracket(table) + " " + query;
			return true;
		}

		/// <summary>The name of a table's primary key constraint in its CREATE TABLE text.</summary>
		internal static string ConstraintName(SqliteConnection cn, string table, string kind)
		{
			List<Tok> t = Tokenize(TableSql(cn, table) ?? "");
			for (int i = 0; i < t.Count; i++)
			{
				int name = Next(t, i), what = Next(t, name);
				if (t[i].Is("CONSTRAINT") && name > 0 && WordAt(t, what, kind)) return t[name].Ident;
			}
			return null;
		}
	}
}
