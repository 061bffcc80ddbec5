using System;
using System.Collections.Generic;

namespace RalraTro
{
	/// <summary>
	/// Remembers which columns were set to a new value since the last load or save, so that an
	/// update writes only those.
	/// </summary>
	[Serializable]
	public abstract class ChangeTracking
	{
		private List<string> _changedFields = new List<string>();

		/// <summary>
		/// Assigns value to field; when it differs from the old value, the column is marked as
		/// changed and true is returned.
		/// </summary>
		protected bool SetPropertyValue<T>(string columnName, ref T field, T value)
		{
			if (object.Equals(field, value))
				return false;
			field = value;
			if (!_changedFields.Contains(columnName))
				_changedFields.Add(columnName);
			return true;
		}

		/// <summary>
		/// True when the column was set to a new value since the last load or save.
		/// </summary>
		public bool ValueChanged(string columnName)
		{
			return _changedFields.Contains(columnName);
		}

		/// <summary>
		/// Forgets all changes; called after a load, write or delete.
		/// </summary>
		public void ResetChangedProperties()
		{
			_changedFields.Clear();
		}
	}
}
