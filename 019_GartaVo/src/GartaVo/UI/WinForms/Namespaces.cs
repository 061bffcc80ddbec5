// Namespaces that the controls import for their binding and form interfaces. They hold no types
// of their own yet; declaring them lets the imports resolve.
namespace GartaVo.Libraries.Formwork { }
namespace GartaVo.Interface.Datasource { }
namespace GartaVo.Interface.Form { }
namespace GartaVo.UI.WinForms.Fundamental { }
namespace GartaVo.UI.WinForms.Foundation.Interface.Fundamental { }
