namespace GartaVo.Permission
{
	/// <summary>
	/// Constants.
	/// </summary>
	public static class Constants
	{
		/// <summary>
		/// The constant for the system admin role
		/// </summary>
		public const int ROLEID_SYSTEM_ADMIN = 1;
		/// <summary>
		/// The constant for the program admin role
		/// </summary>
		public const int ROLEID_PROGRAM_ADMIN = 2;
	}
}
