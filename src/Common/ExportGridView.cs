using System;
using System.Web.UI.WebControls;

namespace MVCRenneRa.Common
{
    /// <summary>
    /// The grid the Excel exports render. Mono's GridView makes auto-generated columns only for
    /// non-nullable simple types, so nullable numbers, dates and TimeSpan columns were left out
    /// of the file; this grid takes the nullable form of a bindable type, and TimeSpan and
    /// DateTimeOffset, as .NET's does.
    /// </summary>
    public class ExportGridView : GridView
    {
        public override bool IsBindableType(Type type)
        {
            Type objType = Nullable.GetUnderlyingType(type) ?? type;
            return objType == typeof(TimeSpan) || objType == typeof(DateTimeOffset) || base.IsBindableType(objType);
        }
    }
}
