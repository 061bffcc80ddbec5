namespace GartaVo
{
	/// <summary>
	/// A rule a user holds, one row of [Permission].[viwUserRules]: granted by one of the user's
	/// roles (FromRole) or assigned to the user directly, and possibly denied.
	/// </summary>
	public class DtoUserRule : DtoBaseClass
	{
		private int _ruleID;
		private bool _fromRole;
		private bool _denied;

		public DtoUserRule()
		{
		}

		public int RuleID
		{
			get { return _ruleID; }
			set { _ruleID = value; }
		}

		public bool FromRole
		{
			get { return _fromRole; }
			set { _fromRole = value; }
		}

		public bool Denied
		{
			get { return _denied; }
			set { _denied = value; }
		}
	}
}
