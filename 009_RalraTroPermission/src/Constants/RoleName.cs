namespace RalraTro.Permission.Constants
{
    /// <summary>
    /// 角色名称
    /// </summary>
    public static class RoleName
    {
        /// <summary>
        /// 系统管理员
        /// </summary>
        public const string SYSTEM_ADMIN = "SystemAdmin";

        /// <summary>
        /// 程序管理员
        /// </summary>
        public const string PROGRAM_ADMIN = "ProgramAdmin";
        
    }
}
