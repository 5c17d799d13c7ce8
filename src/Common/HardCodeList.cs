/*
 * Supplies fixed option lists for MVC dropdowns. Each method builds a new List<SelectListItem> on
 * every call with no item preselected, so a caller can set Selected or add items without affecting
 * other callers.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

namespace MVCRenneRa.Common
{
    public static class HardCodeList
    {
        public static List<SelectListItem> GetYesNoList()
        {
        // Value and Text are the same word, so the form posts back the literal "Yes" or "No".
        List<SelectListItem> lstItem = new System.Collections.Generic.List<SelectListItem>();
        lstItem.Add(new SelectListItem { Value = "Yes", Text = "Yes", Selected = false });
        lstItem.Add(new SelectListItem { Value = "No", Text = "No", Selected = false });
        return lstItem;
        }
        public static List<SelectListItem> GetClientList()
        {
            List<SelectListItem> lstItem = new System.Collections.Generic.List<SelectListItem>();
            lstItem.Add(new SelectListItem { Value = "Yes", Text = "Yes", Selected = false });
            lstItem.Add(new SelectListItem { Value = "No", Text = "No", Selected = false });
            return lstItem;
        }

        public static List<SelectListItem> GetProjectList()
        {
            List<SelectListItem> lstItem = new System.Collections.Generic.List<SelectListItem>();
            // Values are numeric strings while Text is the display name, so a bound field receives
            // "1" or "2" rather than the name.
            lstItem.Add(new SelectListItem { Value = "1", Text = "SmartePDS", Selected = false });
            lstItem.Add(new SelectListItem { Value = "2", Text = "Ixdalin", Selected = false });
            return lstItem;
        }
    }
}
