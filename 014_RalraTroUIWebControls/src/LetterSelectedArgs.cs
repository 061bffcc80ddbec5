/*
 * Event arguments that carry a letters array, stored and returned exactly as assigned.
 */
using System;

namespace RalraTro.UI.Web.Controls
{
    public class LetterSelectedArgs : EventArgs
    {
        private string[] _letters; // 接收页面上传过来的字母数组
        public string[] Letters
        {
            get { return _letters; }
            set { _letters = value; }
        }
    }
}
