using System;
using System.ComponentModel;
using System.Web.UI;
using GartaVo.Util;
using GartaVo.UI.Web.Control;


namespace GartaVo.UI.Web
{      
  public class UserControl : global::System.Web.UI.UserControl, IDisposable
  {
    UserControlConfiguration _configuration = null;
    Page _page = null;
    ControlHeader _headerControl = new ControlHeader();
    bool _showHeader = true;
    string _title = string.Empty;    
    
    /// <summary>
    /// Initializes a new instance of type UserControl
    /// </summary>
    public UserControl()
		{      
      _configuration = new UserControlConfiguration();		  		  
    }

    /// <summary>
    /// Destructs the instance of UserControl
    /// </summary>
    ~UserControl()
    {
      try
      {        
                
      }
      catch(Exception)
      {
      }
    }

    /// <summary>
    /// Disposes resources of UserControl
    /// </summary>
    public override void Dispose()
    {
      try
      {                
        // The configuration is disposed before the base control. Any exception in either call is
        // swallowed.
        _configuration.Dispose();
        base.Dispose();
      }
      catch(Exception)
      {        
      }
    }

    [Browsable(true), Description("get/set control and webapplication settings")]    
    public UserControlConfiguration Configuration
    {
      get { return _configuration; }
      set { _configuration = value; }
    }


    /// <summary>
    /// Stores/returns the ID of the Custom-UserControl
    /// </summary>
    [Browsable(true), Description("get/set ControlID")]
    public int ControlID
    {
      // ControlID and PageID pass through to Configuration, so replacing Configuration also
      // replaces both IDs.
      get { return Configuration.ControlID; }
      set { Configuration.ControlID = value; }
    }

    /// <summary>
    /// Stores/returns Parent-Page of Custom-UserControl
    /// </summary>
    [Browsable(false), Description("get/set Parent page")]
    public Page Page
    {
      get { return _page; }
      set { _page = value; }
    }

    /// <summary>
    /// Stores/returns the ID of the IBusinessPage, the ID being stored in SYS_PAGE
    /// </summary>
    [Browsable(false), Description("get/set")]
    public int PageID
    {
      get { return Configuration.PageID; }
      set { Configuration.PageID = value; }
    }
    
    /// <summary>
    /// Store/returns is hide/show header-bar of UserControl
    /// </summary>
    [Browsable(true), DefaultValue(true), Description("get/set Hide/Display headerbar")]
    public bool ShowHeader
    {
      get { return _showHeader; }
      set { _showHeader = value; }
    }

    /// <summary>
    /// Stores/returns Title of Custom-UserControl
    /// </summary>
    [Browsable(true), Description("get/set Control Title (shown in the headerbar")]
    public string Title
    {
      get { return _title; }
      set { _title = value; }
    }
   
    protected override void OnInit(EventArgs e)
    {
      base.OnInit(e);
      // ShowHeader and Title are read at Init, so changing them later does not update the header.
      if (ShowHeader)
      {
        _headerControl.Text = Title;        
        // The header is inserted at index 0 so it renders before the control's own markup.
        this.Controls.AddAt(0, _headerControl);
      }
    }

    protected override void Render(HtmlTextWriter output)
    {
      base.Render(output);
    }

  } //end of UserControl
}
