namespace GartaVo
{
	/// <summary>
	/// A role in a selection list, checked when it is assigned (to a user, a rule or a main menu entry).
	/// </summary>
	public class DtoRoleSelection
	{
		private int _roleID;
		private bool _checkState;

		public DtoRoleSelection(DaoRole role, bool checkState)
		{
			_roleID = role.RoleID;
			_checkState = checkState;
		}

		public int RoleID
		{
			get { return _roleID; }
			set { _roleID = value; }
		}

		public bool CheckState
		{
			get { return _checkState; }
			set { _checkState = value; }
		}
	}
}
