/*
 * Converts the SecurityInfoClient stored in session into the service reference's SecurityInfo. It
 * must run inside a request with session state, since it reads HttpContext.Current.Session.
 */
using System.Web;
using MVCRenneRa.DailyWorkEntryServiceReference;
namespace MVCRenneRa.Common
{
    public class ServiceContract
    {
        private SecurityInfo objSecurityInfo = null;
        /// <summary>
        /// Every GetSecurityInfo call overwrites this from session first, so the initial instance
        /// is not read.
        /// </summary>
        SecurityInfoClient objSecurityInfoClient = new SecurityInfoClient();
        #region SecurityInfo
        public SecurityInfo GetSecurityInfo()
        {
            // The as cast yields null when the key is absent or holds another type, and then a
            // blank SecurityInfo is returned rather than null.
            objSecurityInfoClient = HttpContext.Current.Session["objSecurityInfoClient"] as SecurityInfoClient;
            objSecurityInfo = new SecurityInfo();
            if (objSecurityInfoClient != null)
            {
                objSecurityInfo.Webserver = objSecurityInfoClient.Webserver;
                objSecurityInfo.DatabaseServer = objSecurityInfoClient.DatabaseServer;
                objSecurityInfo.DatabaseName = objSecurityInfoClient.DatabaseName;
                objSecurityInfo.UserDBName = objSecurityInfoClient.UserDBName;
                objSecurityInfo.DBPassword = objSecurityInfoClient.DBPassword;
                objSecurityInfo.UserId = objSecurityInfoClient.UserId;
            }
            return objSecurityInfo;
        }
        #endregion SecurityInfo
    }
}
