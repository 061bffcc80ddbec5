/*
 * Builds a collapsible employee search box for ASP.NET pages: a link toggles a hidden panel that
 * holds a letter bar, an ObjectDataSource and a grid, all inside a conditional UpdatePanel.
 * Clicking letters rewrites the data source's where parameter into Shortcut prefix filters and
 * rebinds the grid. Choosing a row's select or delete command closes the panel and raises
 * EmployeeSelected with the row's EmployeeID and a delete flag. The children are built in
 * CreateChildControls, which OnInit forces, so the configuration properties shape them only if set
 * before Init. The other classes are an event-argument type and four standard controls that each
 * add a PropertyName string.
 */
using System;
using System.Collections;

using RalraTro.BusinessLayer;

using RalraTro.Utils;
using RalraTro.UI.Web.Controls;

using System.Data;

using System.ComponentModel;

using System.Web.UI;
using System.Web.UI.WebControls;
using GartaVo.UI.Web.Control;
using System.Web.UI.HtmlControls;

namespace RalraTro.UI.Web.Controls
{
    /// <summary>
    /// Control to display the EmployeeSearch-UI for EmployeePicker search window
    /// </summary>
    [DefaultProperty("Text")]
    [ToolboxData("<{0}:EmployeePicker runat=\"server\" ></{0}:EmployeePicker>")]
    public class EmployeePicker
		:CompositeControl
	{
        /// <summary>
        /// Default query for the data source's select parameter; whatever query is used must return
        /// an EmployeeID column, because the grid uses it as its data key.
        /// </summary>
        private const string DEFAULT_SQL_SELECT = "select * from [ralraTro].[viwEmployeeList]";
        private const string DEFAULT_FIELD_LIST = "EmployeeID,Shortcut,PersonID,Forename,Surname,Street,ZIP,City";
        /// <summary>
        /// Passed through string.Format with the EmployeeID as {0}, so for id 42 the default gives
        /// "Delete record 42 ?".
        /// </summary>
        private const string DEFAULT_DELETE_QUESTION = "Delete record {0} ?";

        /// <summary>
        /// These values are read when the children are built (DeleteQuestion when each row is
        /// bound), so assigning them after Init leaves the built grid and data source as they were.
        /// </summary>
        private string _sqlSelect = DEFAULT_SQL_SELECT;
        private string _fieldList = DEFAULT_FIELD_LIST;
        private string _deleteQuestion = DEFAULT_DELETE_QUESTION;
        private bool _showDeleteButton = false;

        private const string DEFAULT_TEXT = "Search record";
        private const string DEFAULT_CLOSE_TEXT = "Close search-window";

        /// <summary>
        /// ToggleVisibility puts Text on lbtShow while the panel is hidden and CloseText while it
        /// is open.
        /// </summary>
        private string _text = DEFAULT_TEXT;
        private string _closeText = DEFAULT_CLOSE_TEXT;

        /// <summary>
        /// The children are created with the instance and wired in CreateChildControls, and the
        /// handlers below reach them through these fields.
        /// </summary>
        private UpdatePanel uplSearch = new UpdatePanel();
        private Panel pnlSearch = new Panel();
        private LinkButton lbtShow = new LinkButton();
        private GridView gvwResults = new GridView();
        private ObjectDataSource odsResults = new ObjectDataSource();
        private ABC abc = new ABC();
        
        /// <summary>
        /// Raised for a row's select command with Delete false and for its delete command with
        /// Delete true; nothing is raised if no handler is attached.
        /// </summary>
        public event EventHandler<EmployeeSelectedArgs> EmployeeSelected;

        /// <summary>
        /// Get/set sql select
        /// </summary>
        [Localizable(false)]
        [Category("Data"),
        DefaultValue(DEFAULT_SQL_SELECT)]
        public string SqlSelect
        {
            get
            {
                return _sqlSelect;
            }
            set
            {
                _sqlSelect = value;
            }
        }
        /// <summary>
        /// Get/set fields to display in search window
        /// </summary>
        [Localizable(false)]
        [Category("Appearance")]
        [DefaultValue(DEFAULT_FIELD_LIST)]
        public string FieldList
        {
            get
            {
                return _fieldList;
            }
            set
            {
                _fieldList = value;
            }
        }

        /// <summary>
        /// Returns/sets the question to ask when deleting (Use '{0}' to embed Data)
        /// </summary>
        [Localizable(false)]
        [Category("Appearance")]
        [DefaultValue(DEFAULT_DELETE_QUESTION)]
        public string DeleteQuestion
        {
            get
            {
                return _deleteQuestion;
            }
            set
            {
                _deleteQuestion = value;
            }
        }

        /// <summary>
        /// Returns/sets the text displayed for the link
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(DEFAULT_TEXT)]
        [Localizable(true)]
        [Description("Button text for searching record")]
        public string Text
        {
            get
            {
                return _text;
            }
            set
            {
                _text = value;
            }
        }

        /// <summary>
        /// Returns/sets the text displayed for the close link
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(DEFAULT_CLOSE_TEXT)]
        [Localizable(true)]
        [Description("Button text to close search window")]
        public string CloseText
        {
            get
            {
                return _closeText;
            }
            set
            {
                _closeText = value;
            }
        }

        /// <summary>
        /// Returns/sets the option to display the delete command in the search window
        /// </summary>
        [Category("Appearance"),
        DefaultValue(false),
        Localizable(false)]
        public bool ShowDeleteButton
        {
            get
            {
                return _showDeleteButton;
            }
            set
            {
                _showDeleteButton = value;
            }
        }

        /// <summary>
        /// Render this control to the passed output stream.
        /// </summary>
        /// <param name="output">HTML output stream</param>
        protected override void Render(HtmlTextWriter output)
        {
            base.Render(output);

        }

        protected override void OnInit(EventArgs e)
        {
            // The children are made at Init, in page order, so that each grid gets its own control state
            // back on a postback (Mono hands control state back in the order the controls ask for it).
            EnsureChildControls();
            base.OnInit(e);
        }

        protected override void CreateChildControls()
        {
            base.CreateChildControls();

            // updatepanel
            uplSearch.ID = "uplSearch";
            // Conditional mode refreshes this panel only on a postback from its own content or an
            // explicit Update call, which lbtShow_Click makes.
            uplSearch.UpdateMode = UpdatePanelUpdateMode.Conditional;

            // lbtShow
            lbtShow.ID = "btnShow";
            lbtShow.Text = Text;
            lbtShow.CssClass = "CommandLink";
            lbtShow.Click += new EventHandler(lbtShow_Click);

            // pnlSearch
            pnlSearch.ID = "pnlSearch";
            // The panel starts hidden, and ToggleVisibility is the only code here that flips it.
            pnlSearch.Visible = false;

            //abc
            // With an ID its letter links post back asynchronously inside the update panel.
            abc.ID = "abc";
            abc.LetterClicked += new EventHandler<LetterSelectedArgs>(abc_LetterClicked);
            pnlSearch.Controls.Add(abc);

            //odsResults
            odsResults.ID = "odsResults";
            odsResults.SelectMethod = "Query";
            odsResults.TypeName = "RalraTro.BusinessLayer.CtlDirectAccess";
            // The select parameter takes SqlSelect's value at build time; where starts as 1=2, a
            // SQL condition no row meets, until abc_LetterClicked replaces it.
            odsResults.SelectParameters.Add(new Parameter("select", TypeCode.String, SqlSelect));
            odsResults.SelectParameters.Add(new Parameter("where", TypeCode.String, "1=2"));
            odsResults.SelectParameters.Add(new Parameter("orderby", TypeCode.String, "order by [Shortcut]"));
            pnlSearch.Controls.Add(odsResults);

            // gvwResults
            gvwResults.ID = "gvwResults";
            gvwResults.CssClass = "DataTable";
            gvwResults.DataSourceID = odsResults.ID;
            // gvwResults_SelectedIndexChanging reads the clicked row's EmployeeID from this data
            // key.
            gvwResults.DataKeyNames = new string[] { "EmployeeID" };
            gvwResults.AutoGenerateColumns = false;
            gvwResults.AllowSorting = true;
            gvwResults.AllowPaging = true;
            gvwResults.SelectedIndexChanging += new GridViewSelectEventHandler(gvwResults_SelectedIndexChanging);
            gvwResults.RowCommand += new GridViewCommandEventHandler(gvwResults_RowCommand);

            // The command field's select button triggers SelectedIndexChanging; its DeleteText is
            // only passed on as the caption for the template delete button.
            CommandField cf = new CommandField();
            cf.ShowSelectButton = true;
            gvwResults.Columns.Add(cf);

            // The delete column exists only if ShowDeleteButton is true when the children are
            // built, and it sits between the select column and the data columns.
            if (ShowDeleteButton)
            {
                TemplateField tf = new TemplateField();
                tf.ItemTemplate = new DeleteButtonTemplate(ListItemType.Item, cf.DeleteText);
                gvwResults.Columns.Add(tf);
            }

            // Entries are split on commas without trimming, so "EmployeeID,,Surname" gives two
            // columns (the empty entry is skipped), while "EmployeeID, Surname" binds a field
            // named " Surname" with a leading space.
            ArrayList list = new ArrayList(FieldList.Split(','));

            foreach (string s in list)
            {
                if (!string.IsNullOrEmpty(s))
                {
                    BoundField bf = new BoundField();
                    bf.DataField = s;
                    // Each column uses the raw field name both as header text and as sort
                    // expression.
                    bf.HeaderText = bf.DataField;
                    bf.SortExpression = bf.DataField;
                    gvwResults.Columns.Add(bf);
                }
            }

            gvwResults.RowDataBound += new GridViewRowEventHandler(gvwResults_RowDataBound);
            pnlSearch.Controls.Add(gvwResults);

            Controls.Add(uplSearch);
            // The link and panel go into the update panel's content container, so their postbacks
            // are partial updates that this panel handles.
            uplSearch.ContentTemplateContainer.Controls.Add(lbtShow);
            uplSearch.ContentTemplateContainer.Controls.Add(pnlSearch);

        }

        /// <summary>
        /// Builds an OR chain of prefix matches from the clicked letters; for example "A" and "O'"
        /// give [Shortcut] like 'A%' or [Shortcut] like 'O''%', with the quote doubled as SQL
        /// string literals require.
        /// </summary>
        protected void abc_LetterClicked(object sender, LetterSelectedArgs e)
        {
            string where = string.Empty;
            foreach (string s in e.Letters)
            {
                if (!string.IsNullOrEmpty(where))
                    where += " or ";
                // A null entry stays null and concatenates as empty text, giving like '%', which
                // matches every non-null Shortcut.
                string letter = (s == null) ? s : s.Replace("'", "''");
                where += "[Shortcut] like '" + letter + "%'";
            }
            // With no letters, the previous where value is kept and the grid is not rebound.
            if (!string.IsNullOrEmpty(where))
            {
                odsResults.SelectParameters["where"].DefaultValue = where;
                odsResults.DataBind();
            }
        }

        protected void lbtShow_Click(object sender, EventArgs e)
        {
            // Opens or closes the panel, then makes the conditional update panel re-render with
            // the new visibility and link text.
            ToggleVisibility();
            uplSearch.Update();
            
        }

        /// <summary>
        /// For each data row that has a control with ID lbtDelete, sets that link to carry the
        /// row's EmployeeID and to ask for confirmation before posting back.
        /// </summary>
        protected void gvwResults_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                LinkButton ibtDelete = (LinkButton)e.Row.FindControl("lbtDelete");
                if (ibtDelete != null)
                {
                    string empid = DataBinder.Eval(e.Row.DataItem, "EmployeeID").ToString();
                    ibtDelete.CommandArgument = empid;

                    // Returning confirm's result from onclick stops the postback when the user
                    // declines.
                    ibtDelete.Attributes.Add("onclick", "javascript:return confirm('" + string.Format(DeleteQuestion, empid) + "');");
                }
            }
        }

        /// <summary>
        /// Takes the clicked row's EmployeeID from DataKeys and cancels the selection so the grid
        /// keeps no selected row; the (int) cast throws InvalidCastException unless the key value
        /// is an int.
        /// </summary>
        protected void gvwResults_SelectedIndexChanging(object sender, GridViewSelectEventArgs e)
        {
            int empid = (int)gvwResults.DataKeys[e.NewSelectedIndex][0];
            e.Cancel = true;
            // The panel is closed before the event is raised, so handlers already see the search
            // window hidden.
            ToggleVisibility();
            OnEmployeeSelected(empid, false);
        }

        /// <summary>
        /// Aspx Page will cause RowCommand event if select button or delete button is clicked
        /// </summary>
        protected void gvwResults_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            // Only DeleteRecord is acted on here; any other command, select included, passes
            // through with no effect in this handler.
            switch (e.CommandName)
            {
                case "DeleteRecord":
                    {
                        // gvwResults_RowDataBound set this argument to the EmployeeID as text;
                        // Convert.ToInt32 throws FormatException if it is not numeric.
                        int empid = Convert.ToInt32(e.CommandArgument);    // Referenced Primary Key
                        ToggleVisibility();
                        OnEmployeeSelected(empid, true);
                        break;
                    }
            }
        }

        /// <summary>
        /// Builds a new EmployeeSelectedArgs for each raise, holding the id and the delete flag.
        /// </summary>
        private void OnEmployeeSelected(int id, bool delete)
        {
            if (EmployeeSelected != null)
            {
                EmployeeSelectedArgs e = new EmployeeSelectedArgs();
                e.EmployeeID = id;
                e.Delete = delete;
                EmployeeSelected(this, e);
            }
        }

        private void ToggleVisibility()
        {
            // Flips the current state instead of setting it, so the row handlers close the panel
            // because their rows can only be clicked while it is shown.
            pnlSearch.Visible = !pnlSearch.Visible;
            lbtShow.Text = (pnlSearch.Visible ? CloseText : Text);
        }

    }


    /// <summary>
    /// Event arguments for EmployeeSelected event
    /// </summary>
    public class EmployeeSelectedArgs : EventArgs
    {
        /// <summary>
        /// Filled by EmployeePicker.OnEmployeeSelected: EmployeeID is the grid's data key, and
        /// Delete is true only for the DeleteRecord command.
        /// </summary>
        private int _employeeid;
        private bool _delete;

        public int EmployeeID
        {
            get
            {
                return _employeeid;
            }
            set
            {
                _employeeid = value;
            }
        }

        public bool Delete
        {
            get
            {
                return _delete;
            }
            set
            {
                _delete = value;
            }
        }

    }

    /// <summary>
    /// TextBox that adds a PropertyName string, empty by default and shown in the designer under
    /// the Datas category.
    /// </summary>
    public class ATextBox: TextBox
    {
        private string _propertyName = string.Empty;

        [Localizable(false)]
        [Category("Datas")]
        [Description("get/set referenced property name")]
        [DefaultValue("")]
        public string PropertyName 
        { 
            get
            {
                return _propertyName;
            }
            set
            {
                _propertyName = value;
            }
        }
    }
    /// <summary>
    /// DropDownList with the same PropertyName string as ATextBox, but marked Localizable(true) and
    /// Bindable(false).
    /// </summary>
    public class ADropDownList : DropDownList 
    {
        private string _propertyName = string.Empty;

        [Localizable(true)]
        [Bindable(false)]
        [Category("Datas")]
        [Description("get/set referenced property name")]
        [DefaultValue("")]
        public string PropertyName
        {
            get
            {
                return _propertyName;
            }
            set
            {
                _propertyName = value;
            }
        }
    }
    /// <summary>
    /// CheckBox with the same PropertyName string and attributes as ADropDownList, empty by
    /// default.
    /// </summary>
    public class ACheckBox :CheckBox
    {
        private string _propertyName = string.Empty;

        [Localizable(true)]
        [Bindable(false)]
        [Category("Datas")]
        [Description("get/set referenced property name")]
        [DefaultValue("")]
        public string PropertyName
        {
            get
            {
                return _propertyName;
            }
            set
            {
                _propertyName = value;
            }
        }
    }
    /// <summary>
    /// ListView with the same PropertyName string as the controls above.
    /// </summary>
    public class AListView :ListView
    {
        private string _propertyName = string.Empty;

        [Localizable(true)]
        [Bindable(false)]
        [Category("Datas")]
        [Description("get/set referenced property name")]
        [DefaultValue("")]
        public string PropertyName
        {
            get
            {
                return _propertyName;
            }
            set
            {
                _propertyName = value;
            }
        }

        /// <summary>
        /// Only calls the base implementation, so the DataBound event is raised as it would be
        /// without the override.
        /// </summary>
        protected override void OnDataBound(EventArgs e)
        {
            base.OnDataBound(e);
        }
        

    }

}
