// Stand-in for the SAP system behind the connector: not a rebuilt SAP, only a table of function modules.
// Whoever plays SAP (the example, a test) registers a module that reads a function's import values
// and tables and fills its export values and tables; nothing answers unless a module was registered.
using SAP.Middleware.Connector;
using System;
using System.Collections.Generic;

namespace SapStandIn
{
    public static class SapSystem
    {
        private static readonly Dictionary<string, Action<IRfcFunction>> _modules = new Dictionary<string, Action<IRfcFunction>>();

        public static void Register(string functionName, Action<IRfcFunction> module)
        {
            _modules[functionName] = module;
        }

        internal static void Run(string functionName, IRfcFunction function)
        {
            if (!_modules.TryGetValue(functionName, out Action<IRfcFunction> module))
                throw new InvalidOperationException("Function module " + functionName + " not found.");
            module(function);
        }
    }
}
