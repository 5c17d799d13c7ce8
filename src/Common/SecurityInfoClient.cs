/*
 * Holds a user's web server, database connection details, passwords and user id as plain settable
 * properties. ServiceContract.GetSecurityInfo reads an instance from session and copies its fields
 * onto SecurityInfo.
 */
namespace MVCRenneRa.Common
{
    public class SecurityInfoClient
    {
        private string strWebServer;
        public string Webserver 
        {
            get { return strWebServer; }
            set { strWebServer = value; } 
        }
        private string strDatabaseServer;
        public string DatabaseServer 
        {
            get { return strDatabaseServer; }
            set { strDatabaseServer = value; } 
        }
        private string strDatabaseName;
        public string DatabaseName 
        {
            get { return strDatabaseName; }
            set { strDatabaseName = value; } 
        }
        private string strDBUserName;
        /// <summary>
        /// The property is named UserDBName while its backing field is strDBUserName, and
        /// ServiceContract copies it by the property name.
        /// </summary>
        public string UserDBName
        {
            get { return strDBUserName; }
            set { strDBUserName = value; }
        }
        private string strDBPassword;
        public string DBPassword 
        {
            get { return strDBPassword; }
            set { strDBPassword = value; } 
        }
        /// <summary>
        /// GetSecurityInfo does not copy this value, so it stays on the client object only.
        /// </summary>
        private string strUserPassword;
        public string UserPassword
        {
            get { return strUserPassword; }
            set { strUserPassword = value; }
        }
        /// <summary>
        /// Defaults to 0 until set, just as the string fields default to null.
        /// </summary>
        private int intUserId;
        public int UserId
        {
            get { return intUserId; }
            set { intUserId = value; }
        }
    }
}
