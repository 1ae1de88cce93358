// Stand-in for the SAP .NET Connector 3 (sapnco): destinations, their configuration and sessions.
// Only the members that SAPMigrator calls; the SAP system behind them is SapStandIn.SapSystem.
using System;
using System.Collections.Generic;

namespace SAP.Middleware.Connector
{
    public interface IDestinationConfiguration
    {
        bool ChangeEventsSupported();

        event RfcDestinationManager.ConfigurationChangeHandler ConfigurationChanged;

        RfcConfigParameters GetParameters(string destinationName);
    }

    public class RfcConfigParameters : Dictionary<string, string>
    {
    }

    public class RfcInvalidStateException : Exception
    {
        public RfcInvalidStateException(string message) : base(message)
        {
        }
    }

    public static class RfcDestinationManager
    {
        public delegate void ConfigurationChangeHandler(string destinationName, EventArgs args);

        private static IDestinationConfiguration _configuration;

        public static void RegisterDestinationConfiguration(IDestinationConfiguration configuration)
        {
            if (_configuration != null)
                throw new RfcInvalidStateException("A destination configuration is already registered.");
            _configuration = configuration;
        }

        public static RfcDestination GetDestination(string name)
        {
            return new RfcDestination(_configuration.GetParameters(name));
        }
    }

    public class RfcDestination
    {
        public RfcDestination(RfcConfigParameters parameters)
        {
            Parameters = parameters;
        }

        public RfcConfigParameters Parameters { get; }

        public RfcRepository Repository { get; } = new RfcRepository();
    }

    public class RfcRepository
    {
        public IRfcFunction CreateFunction(string name)
        {
            // Any name gives a function here without a metadata lookup. In sapnco the repository
            // reads the function's metadata from the SAP system and throws for a name it does not
            // know.
            return new RfcFunction(name);
        }
    }

    // The stand-in has no connection to hold between the calls of one context.
    public static class RfcSessionManager
    {
        public static void BeginContext(RfcDestination destination)
        {
        }

        public static void EndContext(RfcDestination destination)
        {
        }
    }
}
