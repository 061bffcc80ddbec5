using System;

namespace GartaVo.Interface
{
    /// <summary>
    /// Record that a login can lock against the changes of others (column LockedByLoginID).
    /// </summary>
    public interface ILockable
    {
        Guid LockedByLoginID { get; set; }
    }
}
