using System;
using System.ComponentModel;
using System.Data.Common;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace UDL.Editors
{
    /// <summary>
    /// Edits the whole connection string as text, parsed into a connection string builder whose
    /// keys the advanced page lists. Used for providers without an editor of their own.
    /// </summary>
    [ToolboxItem(false)]
    public class GenericEditor : UserControl, IUDLEditor
    {
        private TextBox txConnectionString;
        private object _builder;
        private PropertyInfo _connectionStringProperty;

        public GenericEditor()
            : this(new DbConnectionStringBuilder())
        {
        }

        /// <summary>
        /// builder is a DbConnectionStringBuilder or UDLStringBuilder: any object with a read/write
        /// ConnectionString property.
        /// </summary>
        protected GenericEditor(object builder)
        {
            _builder = builder;
            _connectionStringProperty = builder.GetType().GetProperty("ConnectionString");
            Label label = new Label();
            label.Text = "Connection string:";
            label.Location = new Point(3, 3);
            label.AutoSize = true;
            txConnectionString = new TextBox();
            txConnectionString.Multiline = true;
            txConnectionString.Location = new Point(3, 22);
            txConnectionString.Size = new Size(294, 120);
            // Text that does not parse yet (while typing) leaves the builder as it was.
            txConnectionString.TextChanged += (s, e) =>
            {
                try { _connectionStringProperty.SetValue(_builder, txConnectionString.Text, null); }
                catch (TargetInvocationException) { }
            };
            Controls.Add(label);
            Controls.Add(txConnectionString);
            Size = new Size(300, 180);
            // Coming back from the advanced page shows the values changed there.
            VisibleChanged += (s, e) => { if (Visible) RefreshData(); };
        }

        protected object Builder
        {
            get { return _builder; }
        }

        #region IUDLEditor Members

        public virtual string ConnectionString
        {
            get { return (string)_connectionStringProperty.GetValue(_builder, null); }
            set
            {
                _connectionStringProperty.SetValue(_builder, value, null);
                RefreshData();
            }
        }

        public void RefreshData()
        {
            txConnectionString.Text = ConnectionString;
        }

        public object GetAdvancedPropertiesObject()
        {
            return _builder;
        }

        #endregion
    }
}
