/*
 * Holds a serializable mandator number that starts at 1 and raises ValueChanged after each
 * assignment, so subscribers learn of edits.
 */
using System;

namespace RalraTro
{
    #region AppInfo

    [Serializable]
    public class AppInfo
    {
        #region Private Members

        private short _mandatorID = 1;

        #endregion

        #region Public Member Access

        public AppInfo()
        {

        }

        public short MandatorID
        {
            get
            {
                return _mandatorID;
            }

            set
            {
                _mandatorID = value;
                // Raised even when the new value equals the old one, because the setter does not
                // compare them.
                FireValueChangedEvent();
            }
        }

        #endregion

        #region Events

        public event EventHandler ValueChanged;

        #endregion
 
        #region Private Methods

        private void FireValueChangedEvent()
        {
            // Without subscribers the event is null, so nothing is raised.
            if (ValueChanged != null)
            {
                ValueChanged(this, new EventArgs());
            }
        }

        #endregion

    }

    #endregion

}
