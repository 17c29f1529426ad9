/*
 * Declares the schema-changing operations that a database-specific subclass implements: create,
 * drop, rename and link tables; add, change and drop columns; add and remove indexes. It reuses
 * DBSchema's Field and Index descriptors. Most operations take the transaction as a plain object,
 * which leaves its concrete provider type to the subclass. The connection is stored the same way
 * as in DBSchema.
 */
using System;
using System.Data;

namespace JalviNo.SharedLib
{
	public abstract class DBSchemaUpdater
	{
		protected IDbConnection _dbConnection;

		public abstract void LinkTable(string RemoteDBPath, string RemoteTableName, string LocalDBCn, string LocalTableName);
		/// <summary>
		/// Fields and indexes are passed by reference, so an implementation may replace the arrays
		/// the caller holds.
		/// </summary>
		public abstract void AddTable(string tableName, ref DBSchema.Field[] fields, ref DBSchema.Index[] indexes, Object dbTransaction);
		public abstract void DropTable(string tableName, Object dbTransaction);
		public abstract void AddField(string tableName, DBSchema.Field field, Object dbTransaction);
		public abstract void AddField(string tableName, string fieldName, DbType dbtype, int size, string properties, object defaultValue, Object dbTransaction);
		public abstract void AddIndex(string tableName, DBSchema.Index index, Object dbTransaction);
		public abstract void RemoveIndex(string tableName, string indexName, Object dbTransaction);
		public abstract void ChangeField(string tableName, string fieldName, DbType newFieldType, int newSize, Object dbTransaction);
        public abstract void RenameTable(string TableName, string NewTableName, string ConnectionString);
        public abstract void DropColumn(string TableName, string ColumnName, Object dbTransaction);
        protected abstract string GetFieldTypeAsString(DbType fieldType, int size);

		public DBSchemaUpdater()
		{

		}

		public DBSchemaUpdater(IDbConnection dbConnection)
			: this()
		{
			SetConnection(dbConnection);
		}

		public void SetConnection(IDbConnection dbConnection)
		{
			_dbConnection = dbConnection;
		}
	}
}
