namespace GartaVo.Icon
{
    // Namespace of the framework's icons; CtlReportGroup names it in a using.
}
