/*
 * Marker attribute only: the optional message argument is accepted but never stored or read.
 */
namespace Brimerel.PlatformServicesSDK.Model.DocumentationAttributes
{
    using System;

    public class DefinedByPlatformAttribute : Attribute
    {
        public DefinedByPlatformAttribute(string message = null)
        {
        }
    }
}
