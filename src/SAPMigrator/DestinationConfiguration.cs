/*
 * Supplies the SAP connector with RFC logon parameters, read from application settings and
 * combined with a fixed system number, client, language and pool size. Every destination name gets
 * the same parameters.
 */
using SAP.Middleware.Connector;
using System;
using System.Configuration;

namespace SAPMigrator
{
    public class DestinationConfiguration : IDestinationConfiguration
    {

        public bool ChangeEventsSupported()
        {
            // False tells the connector not to expect ConfigurationChanged, which nothing here
            // raises.
            return false;
        }


        public event RfcDestinationManager.ConfigurationChangeHandler ConfigurationChanged;


        public RfcConfigParameters GetParameters(String destinationName)
        {
            string passWd;
            string sFullatUrl;
            string sRouter;
            string sSystemID;
            string sUser;

            // Each key must be present: a missing one yields null, and ToString then throws
            // NullReferenceException.
            passWd = ConfigurationManager.AppSettings["sap_Password"].ToString();
            sFullatUrl = ConfigurationManager.AppSettings["AppServerHost"].ToString();
            sRouter = ConfigurationManager.AppSettings["SAPRouter"].ToString();
            sSystemID = ConfigurationManager.AppSettings["SystemID"].ToString();
            sUser = ConfigurationManager.AppSettings["User"].ToString();

            RfcConfigParameters parms = new RfcConfigParameters();
            parms.Add("ASHOST", sFullatUrl);
            parms.Add("SAPROUTER", sRouter);
            parms.Add("SYSNR", "00");
            parms.Add("SYSID", sSystemID);
            parms.Add("USER", sUser);
            parms.Add("PASSWD", passWd);
            parms.Add("CLIENT", "500");
            parms.Add("LANG", "EN");
            // Caps the connector's connection pool for this destination at five.
            parms.Add("POOL_SIZE", "5");

            return parms;
        }
    }
}
