using System;
using System.ComponentModel;
using System.Collections;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using GartaVo.UI.Web.Control;
using System.Web.UI.HtmlControls;

namespace RalraTro.UI.Web.Controls
{
  public class ArticlePicker : CompositeControl
  {

    #region Base class methods and properties

    private const string DEFAULT_SQL_SELECT = "select * from [ralraTro].[viwArticleList]";
    private string _sqlSelect = DEFAULT_SQL_SELECT;

    /// <summary>
    /// Base SQL select statement for search query (normaly the name of the view)
    /// </summary>
    [DefaultValue(DEFAULT_SQL_SELECT)]
    [Localizable(false)]
    [Category("Data")]
    public string SqlSelect
    {
      set { _sqlSelect = value; }
      get { return _sqlSelect; }
    }

    private const string DEFAULT_FIELD_LIST = "ArticleID,Matchcode,DescriptionLine1,DescriptionLine2";
    private string _fieldList = DEFAULT_FIELD_LIST;

    /// <summary>
    /// Comma separated list of fields to display within the result list
    /// </summary>
    [DefaultValue(DEFAULT_FIELD_LIST)]
    [Localizable(false)]
    [Category("Appearance")]
    public string FieldList
    {
      set { _fieldList = value; }
      get { return _fieldList; }
    }

    #region DeleteQuestion

    private const string DEFAULT_DELETE_QUESTION = "Delete record {0} ?";
    private string _deleteQuestion = DEFAULT_DELETE_QUESTION;

    /// <summary>
    /// Local depending text for the client side Ask-Delete message 
    /// </summary>
    [DefaultValue(DEFAULT_DELETE_QUESTION)]
    [Localizable(false)]
    [Category("Appearance")]
    public string DeleteQuestion
    {
      set { _deleteQuestion = value; }
      get { return _deleteQuestion; }
    }
    #endregion


    #region ShowDeleteButton
    private bool _showDeleteButton = false;
    /// <summary>
    /// Show the additional delete button within the result list.
    /// </summary>
    [DefaultValue(false)]
    [Localizable(false)]
    [Category("Appearance")]
    public bool ShowDeleteButton
    {
      set { _showDeleteButton = value; }
      get
      {
        return _showDeleteButton;
      }
    }
    # endregion
    
    # region Text
    private const string DEFAULT_TEXT = "Search record";
    private string _text = DEFAULT_TEXT;
    /// <summary>
    /// Button text to show the search popup menu
    /// </summary>
    [DefaultValue(DEFAULT_TEXT)]
    [Localizable(true)]
    [Category("Appearance")]
    [Description("Button text for searching record")]
    public string Text
    {
      set { _text = value; }
      get { return _text; }
    }
    #endregion

    #region CloseText
    private const string DEFAULT_CLOSE_TEXT = "Close search-window";
    private string _closeText = DEFAULT_CLOSE_TEXT;
    /// <summary>
    /// Button text to close the popup window
    /// </summary>
    [DefaultValue(DEFAULT_CLOSE_TEXT)]
    [Localizable(true)]
    [Category("Appearance")]
    [Description("Button text to close search window")]
    public string CloseText
    {
      set { _closeText = value; }
      get { return _closeText; }
    }
    #endregion

    public event EventHandler<ArticleSelectedArgs> ArticleSelected = null;

    protected override void Render(HtmlTextWriter output)
    {
      base.Render(output);
    }

    #endregion

    #region Private Members

    /// <summary>
    /// Update panel of the picker
    /// </summary>
    private UpdatePanel uplSearch = new UpdatePanel();
    
    /// <summary>
    /// Holds the <see cref="gvwResults"/> and the buttons, this picker can have
    /// </summary>
    private Panel pnlSearch = new Panel();

    /// Button to open or close the search window
    private LinkButton lbtShow = new LinkButton();

    /// Holds the search results
    private GridView gvwResults = new GridView();

    /// Database query
    private ObjectDataSource odsResults = new ObjectDataSource();

    /// ABC-Filter control
    private ABC abc = new ABC();
    #endregion

    #region Overridden member methods

    protected override void OnInit(EventArgs e)
    {
      // The children are made at Init, in page order, so that each grid gets its own control state
      // back on a postback (Mono hands control state back in the order the controls ask for it).
      EnsureChildControls();
      base.OnInit(e);
    }

    /// <summary>
    /// Creates all the child controls
    /// </summary>
    protected override void CreateChildControls()
    {
      base.CreateChildControls();

      // update panel
      uplSearch.ID = "uplSearch";
      // In conditional mode the update panel refreshes on an asynchronous postback only when
      // Update is called or one of its triggers fires.
      uplSearch.UpdateMode = UpdatePanelUpdateMode.Conditional;

      // show button
      lbtShow.ID = "btnShow";
      lbtShow.Text = Text;
      lbtShow.CssClass = "CommandLink";
      lbtShow.Click += new EventHandler(lbtShow_Click);

      // panel
      pnlSearch.ID = "pnlSearch";
      // The search panel starts hidden until the show button opens it.
      pnlSearch.Visible = false;

      // abc control
      // With an ID its letter links post back asynchronously inside the update panel.
      abc.ID = "abc";
      abc.LetterClicked += new EventHandler<LetterSelectedArgs>(abc_LetterClicked);

      pnlSearch.Controls.Add(abc);

      // data source
      odsResults.ID = "odsResults";
      odsResults.SelectMethod = "Query";
      odsResults.TypeName = "RalraTro.BusinessLayer.DirectAccess";

      // SqlSelect is read only when the child controls are created, so changing it afterwards does
      // not change the query.
      Parameter paramSelect = new Parameter("select", TypeCode.String, SqlSelect);
      odsResults.SelectParameters.Add(paramSelect);

      // The starting filter is never true, so the grid shows no rows until a letter is clicked and
      // replaces it.
      Parameter paramWhere = new Parameter("where", TypeCode.String, "1=2");
      odsResults.SelectParameters.Add(paramWhere);

      Parameter paramOrderBy = new Parameter("orderby", TypeCode.String, "order by [Matchcode]");
      odsResults.SelectParameters.Add(paramOrderBy);

      pnlSearch.Controls.Add(odsResults);

      // results grid
      gvwResults.ID = "gvwResults";
      gvwResults.CssClass = "DataTable";
      gvwResults.DataSourceID = odsResults.ID;
      // ArticleID must be in the query result even when FieldList leaves it out, because the
      // select handler reads it as the row key.
      gvwResults.DataKeyNames = new string[] { "ArticleID" };
      gvwResults.AutoGenerateColumns = false;
      gvwResults.AllowSorting = true;
      gvwResults.AllowPaging = true;
      gvwResults.SelectedIndexChanging += new GridViewSelectEventHandler(gvwResults_SelectedIndexChanging);

      // Attache eventhandler for RowCommand
      gvwResults.RowCommand += new GridViewCommandEventHandler(gvwResults_RowCommand);


      // SelectButton for pick event
      CommandField cfdSelect = new CommandField();
      cfdSelect.ShowSelectButton = true;
      // The select column is added first and is always leftmost. The optional delete column
      // follows, then the data fields.
      gvwResults.Columns.Add(cfdSelect);

      // DeleteButton  (external linked button)
      if (ShowDeleteButton)
        {
          // The delete column is built only when ShowDeleteButton is already true at child control
          // creation. The value is a plain field, so it has to be set again on every request.
          TemplateField tfdDelete = new TemplateField();
          tfdDelete.ItemTemplate = new DeleteButtonTemplate(ListItemType.Item, cfdSelect.DeleteText);
          gvwResults.Columns.Add(tfdDelete);
        }

      // Create the columns to display
      ArrayList aisFields = new ArrayList(FieldList.Split(','));

      foreach (string strField in aisFields)
      {
        // Empty parts of the split are skipped, so "ArticleID,Matchcode," yields three parts but
        // two columns. Each field name serves as both header and sort expression.
        if (!string.IsNullOrEmpty(strField))
        {
          BoundField bfdAdd = new BoundField();
          bfdAdd.DataField = strField;
          bfdAdd.HeaderText = bfdAdd.DataField;
          bfdAdd.SortExpression = bfdAdd.DataField;

          gvwResults.Columns.Add(bfdAdd);
        }
      }

      gvwResults.RowDataBound += new GridViewRowEventHandler(gvwResults_RowDataBound);
      pnlSearch.Controls.Add(gvwResults);

      // Assamble up the parts
      this.Controls.Add(uplSearch);
      uplSearch.ContentTemplateContainer.Controls.Add(lbtShow);
      uplSearch.ContentTemplateContainer.Controls.Add(pnlSearch);
    }

    #endregion

    #region Events
    /// <summary>
    /// A letter has been selected from the <see cref="abc"/> control
    /// </summary>
    /// <param name="sender">Unused</param>
    /// <param name="e">Contains a list of letters to search for records starting with one of these</param>
    protected void abc_LetterClicked(object sender, LetterSelectedArgs e)
    {
      string strWhere = string.Empty;

      // Builds one LIKE term per letter, joined with "or". For example, letters "A" and "B" give
      // "[Matchcode] like 'A%' or [Matchcode] like 'B%'". A null letter becomes empty and matches
      // every Matchcode.
      foreach (string strLetter in e.Letters)
      {
        if (!string.IsNullOrEmpty(strWhere)) strWhere += " or ";
        // Doubling single quotes keeps a letter that contains one inside the SQL string literal.
        strWhere += "[Matchcode] like '" + (strLetter ?? string.Empty).Replace("'", "''") + "%'";
      }

      // With no letters, the previous filter and result list stay as they were.
      if (!string.IsNullOrEmpty(strWhere))
      {
        odsResults.SelectParameters["where"].DefaultValue = strWhere;
        odsResults.DataBind();
      }
    }

    /// <summary>
    /// Small button was clicked to open or close the search window.
    /// </summary>
    /// <param name="sender">Unused</param>
    /// <param name="e">Unused</param>
    protected void lbtShow_Click(object sender, System.EventArgs e)
    {
      ToggleVisibility();

      // Update panel
      uplSearch.Update();
    }

    /// <summary>
    /// This fires up while binding the data, so we should add 
    /// the client side confirmation script for deleting records
    /// </summary>
    /// <param name="sender">Unused</param>
    /// <param name="e">Contains the current <see cref="GridViewRow"/></param>
    protected void gvwResults_RowDataBound(object sender, GridViewRowEventArgs e)
    {
      if (e.Row.RowType == DataControlRowType.DataRow)
      {
        // Rows without a control of this ID, such as rows without the delete column, get no
        // confirmation script.
        LinkButton lbtButton = (LinkButton)e.Row.FindControl("lbtDelete");

        if (lbtButton != null)
        {
          string strPrimEval = DataBinder.Eval(e.Row.DataItem, "ArticleID").ToString();

          // The key travels as CommandArgument so gvwResults_RowCommand can report which row's
          // button was clicked.
          lbtButton.CommandArgument = strPrimEval;
          // DeleteQuestion is a format string with {0} for the key, e.g. "Delete record 4711 ?". A
          // malformed placeholder throws FormatException during binding. If the user declines the
          // confirm, no postback happens.
          lbtButton.Attributes.Add("onclick", "javascript:return confirm('" + string.Format(DeleteQuestion, strPrimEval) + "');");
        }
      }
    }

    /// <summary>
    /// Select a record from your result list
    /// </summary>
    /// <param name="sender">Unused</param>
    /// <param name="e">Contains the clicked row</param>
    protected void gvwResults_SelectedIndexChanging(object sender, GridViewSelectEventArgs e)
    {
      // The key is handed on as text, whatever the type of the ArticleID column.
      string strPrimVal = Convert.ToString(gvwResults.DataKeys[e.NewSelectedIndex][0]);

      // Cancelling keeps the grid from marking the row as selected. A pick only closes the panel
      // and raises ArticleSelected.
      e.Cancel = true;

      ToggleVisibility();
      OnArticleSelected(strPrimVal, false);
    }

    /// <summary>
    /// Handles the delete button click
    /// </summary>
    /// <param name="sender">The clicked button</param>
    /// <param name="e">Contains command arguments and button commandname <see cref="LinkButton"/></param>
    protected void gvwResults_RowCommand(object sender, GridViewCommandEventArgs e)
    {
      string strPrimKey = Convert.ToString(e.CommandArgument);
      string strCommandName = e.CommandName;

      // Select, sort and page commands also arrive here. Only "DeleteRecord" is acted on.
      switch (strCommandName)
      {
        case "DeleteRecord":
          // The control deletes nothing itself. Delete set to true tells the host that the delete
          // button was used.
          ToggleVisibility();
          OnArticleSelected(strPrimKey, true);
          break;
      }
    }

    private void OnArticleSelected(string id, bool delete)
    {
      // Nothing is raised when no handler is attached.
      if (ArticleSelected != null)
      {
        ArticleSelectedArgs args = new ArticleSelectedArgs();
        args.ArticleID = id;
        args.Delete = delete;

        ArticleSelected(this, args);
      }
    }
    #endregion


    #region Private Methods
   
    private void ToggleVisibility()
    {
      // Keeps the button text in step with the panel: CloseText while open, Text while closed.
      pnlSearch.Visible = !pnlSearch.Visible;
      lbtShow.Text = (pnlSearch.Visible) ? CloseText : Text;
    }
    #endregion
  }

  #region Event Data

  /// <summary>
  /// Event data for ArticleSelected. Delete is false for a pick and true for the delete button.
  /// </summary>
  public class ArticleSelectedArgs : EventArgs
  {
    private string _articleID;
    private bool _delete;

    public string ArticleID
    {
      get { return (_articleID); }
      set { _articleID = value; }
    }
    public bool Delete
    {
      get { return (_delete); }
      set { _delete = value; }
    }
  }

  #endregion
}
