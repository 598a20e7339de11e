/*
 * Copies the process environment variables into a generic dictionary, casting each key and value
 * to string.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MelmeVik.Utilities.AppDomainUtils
{
    public class EnviromentVariables
    {
        public static Dictionary<String, String> GetEnvironmentVariables()
        {
            return Environment.GetEnvironmentVariables()
                              .Cast<System.Collections.DictionaryEntry>()
                              .ToDictionary(kvp => (String)kvp.Key, 
                                            kvp => (String)kvp.Value);
        }
    }
}
