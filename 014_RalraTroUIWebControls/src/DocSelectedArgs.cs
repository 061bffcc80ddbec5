using System;
using System.Collections.Generic;

namespace RalraTro.UI.Web.Controls
{
    /// <summary>
    /// An Arguments class for a DocSelected event on a Document List/Edit control
    /// </summary>
	public class DocSelectedArgs : EventArgs
	{
        /// <summary>
        /// A fresh instance carries DocID 0 and Delete false until the raiser sets them.
        /// </summary>
        private int iDocID = 0;
        private bool bDelete = false;

		/// <summary>
		/// Returns Doc ID being selected or being passed in. Default: 0
		/// </summary>
        public int DocID
        {
            get { return iDocID; }
            set { iDocID = value; }
        }
		/// <summary>
		/// Returns Status on deleting: True = Delete, False (Default) = Normal View
		/// </summary>
        public bool Delete
        {
            get { return bDelete; }
            set { bDelete = value; }
        }
	}
}
