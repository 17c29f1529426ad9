/*
 * Holds one mailer identifier of a chosen kind, checking it on entry and zero-filling the other
 * two identifier fields. setPartyID must run before the getters return anything useful; getPartyID
 * then returns whichever field matches the selected type.
 */
using System;
using JalviNo.String;

namespace OBLEREN
{
	public class PartyID
	{
		public PartyID()
		{
		}

		public string SchedulerID
		{
			get
			{
				return "a";
			}
		}

		public string MaildatUserLicense
		{
			get
			{
				return "a";
			}
		}

		public PartyID.PartyIDTypes IDType
		{
			get
			{
				return this._PartyTypeSelected;
			}
		}

		public string CRID
		{
			get
			{
				return this._CRID;
			}
		}

		public string MailerID6
		{
			get
			{
				return this._MailerID6;
			}
		}

		public string MailerID9
		{
			get
			{
				return this._MailerID9;
			}
		}

		/// <summary>
		/// The type is recorded before the length and leading-digit checks, so a rejected ID still
		/// changes IDType while the ID fields keep their earlier values. For example, "123456" as
		/// MailerID6 passes and sets MailerID9 to "000000000" and CRID to "0000000000", while
		/// "912345" fails the leading-digit check.
		/// </summary>
		public void setPartyID(string PartyID, PartyID.PartyIDTypes PartyIDType)
		{
			if (!StringTools.IsInteger32(PartyID))
			{
				throw new Exception("PartyID must be all numeric.");
			}
			this._PartyTypeSelected = PartyIDType;
			switch (this._PartyTypeSelected)
			{
			case OBLEREN.PartyID.PartyIDTypes.MailerID6:
				if (PartyID.Length != 6)
				{
					throw new Exception("Mailer ID must be 6 Digits long.");
				}
				if (PartyID[0] == '9')
				{
					throw new Exception("6 digit Mailer IDs can not start with a '9'");
				}
				this._MailerID6 = PartyID;
				this._MailerID9 = "000000000";
				this._CRID = "0000000000";
				break;
			case OBLEREN.PartyID.PartyIDTypes.MailerID9:
				if (PartyID.Length != 9)
				{
					throw new Exception("Mailer ID must be 9 Digits long.");
				}
				if (PartyID[0] != '9')
				{
					throw new Exception("9 digit Mailer IDs must start with a '9'");
				}
				this._MailerID9 = PartyID;
				this._MailerID6 = "000000";
				this._CRID = "";
				break;
			// A CRID gets only the numeric check, with no length rule.
			case OBLEREN.PartyID.PartyIDTypes.CRID:
				this._CRID = PartyID;
				this._MailerID9 = "000000000";
				this._MailerID6 = "000000";
				break;
			}
		}

		/// <summary>
		/// Before any successful setPartyID, the type is the enum default MailerID6 and the fields
		/// are null, so this returns null.
		/// </summary>
		public string getPartyID()
		{
			switch (this._PartyTypeSelected)
			{
			default:
				return this._MailerID9;
			case PartyID.PartyIDTypes.MailerID6:
				return this._MailerID6;
			case PartyID.PartyIDTypes.MailerID9:
				return this._MailerID9;
			case PartyID.PartyIDTypes.CRID:
				return this._CRID;
			}
		}

		private string _MailerID9;

		private string _MailerID6;

		private string _CRID;

		private PartyID.PartyIDTypes _PartyTypeSelected;

		public enum PartyIDTypes
		{
			MailerID6,
			MailerID9,
			CRID
		}
	}
}
