namespace GartaVo
{
	/// <summary>
	/// A rule in a selection list, checked when it is granted (to a role or a user). For a user,
	/// FromRole tells that a role grants it, AdditionalRight that it is assigned to the user
	/// directly, and Denied that it is withheld.
	/// </summary>
	public class DtoRuleSelection
	{
		private int _ruleID;
		private bool _checkState;
		private bool _fromRole;
		private bool _denied;
		private bool _additionalRight;

		public DtoRuleSelection(DaoRule rule, bool checkState)
		{
			_ruleID = rule.RuleID;
			_checkState = checkState;
		}

		public int RuleID
		{
			get { return _ruleID; }
			set { _ruleID = value; }
		}

		public bool CheckState
		{
			get { return _checkState; }
			set { _checkState = value; }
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

		public bool AdditionalRight
		{
			get { return _additionalRight; }
			set { _additionalRight = value; }
		}
	}
}
