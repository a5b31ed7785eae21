// Stand-in for Telerik's Kendo.Mvc, which no registry here serves: only the two types that HomeController.GetIndex names.
using System;

namespace Kendo.Mvc.UI
{
    /// <summary>
    /// Empty here, unlike Kendo's, which carries paging, sorting and filter settings.
    /// </summary>
    public class DataSourceRequest
    {
    }

    [AttributeUsage(AttributeTargets.Parameter)]
    public class DataSourceRequestAttribute : Attribute
    {
    }
}
