using System.Xml.XPath;
using System.ComponentModel.DataAnnotations;
using System.Xml.Xsl;


using RalraTro;
using GartaVo;
using GartaVo.Util;
using GartaVo.Interface;





namespace RalraTro.BusinessLayer
{
    #region member class
    
    /// <summary>
    /// Declares no mapped properties of its own; everything comes from DaoBaseClass.
    /// </summary>
    public class DaoAddress : DaoBaseClass
    {
    }
}
#endregion
