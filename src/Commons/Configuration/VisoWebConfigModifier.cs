/*
 * Reads and rewrites the host and port inside the address attributes of client endpoints in the
 * Web.config under VISO_WEB in the application base directory. Each read or update loads the file
 * fresh from disk. An update changes every endpoint address in memory and then saves the whole
 * document back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Dratara.Infrastructure.Utils.Extensions;

namespace NorlaLix.Commons.Configuration
{
    class VisoWebConfigModifier
    {
        public static void UpdateServiceEndpointsAddresses(string addressWithPort)
        {
            var xDocument = XDocument.Load(GetWebConfigFilePath());

            var addressAttributes = GetAddressAttributesForEndpoints(xDocument);
            foreach (var attribute in addressAttributes)
            {
                attribute.Value = GetNewAddressAttributeValue(attribute, addressWithPort);
            }

            xDocument.Save(GetWebConfigFilePath());
        }

        public static string GetFirstEndpointAddressWithPort()
        {
            var address = GetAddressAttributesForEndpoints(XDocument.Load(GetWebConfigFilePath())).FirstOrDefault();
            if (address != null)
            {
                return GetAddressWithPortFromAddressAttribute(address);
            }
            // When the file has no client endpoint address, an empty string is returned instead of
            // null.
            return string.Empty;
        }

        private static string GetWebConfigFilePath()
        {
            return AppDomain.CurrentDomain.BaseDirectory + "\\VISO_WEB\\Web.config";
        }
        
        private static IList<XAttribute> GetAddressAttributesForEndpoints(XDocument xDocument)
        {
            // Takes address attributes of endpoint elements under any client element inside
            // system.serviceModel, and ToList gathers them into a list before any value is
            // changed.
            return xDocument.Descendants("system.serviceModel").Descendants("client").Descendants("endpoint")
                                                    .Attributes().Where(atr => atr.Name == "address").ToList();
        }

        private static string GetAddressWithPortFromAddressAttribute(XAttribute attribute)
        {
            return attribute.Value.ExtractFirstStringBeetween("http://", "/");
        }

        private static string GetNewAddressAttributeValue(XAttribute attribute, string newAddressWithPort)
        {
            return attribute.Value.Replace(GetAddressWithPortFromAddressAttribute(attribute), newAddressWithPort);
        }
    }
}
