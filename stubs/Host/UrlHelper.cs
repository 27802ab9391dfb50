// Stand-in for the host's web client addresses: URLUtility (the address the host is reached at),
// the current tenant, and UrlGenerator (the address that opens a menu item in a company).
using System;

namespace Microsoft.Dynamics.AX.Framework.Utilities.UrlHelper
{
    public class UrlGenerator
    {
        public string HostUrl { get; set; }
        public string Company { get; set; }
        public string MenuItemName { get; set; }
        public string Partition { get; set; }

        public Uri GenerateFullUrl() => new Uri(HostUrl.TrimEnd('/') + "/?cmp=" + Uri.EscapeDataString(Company ?? "") + "&mi=" + Uri.EscapeDataString(MenuItemName ?? "") + "&prt=" + Uri.EscapeDataString(Partition ?? ""));
    }
}

namespace Dynamics.AX.Application
{
    public static class URLUtility
    {
        public static string getUrl() => "http://localhost/";
    }
}

namespace Microsoft.Dynamics.Ax.Xpp
{
    public static partial class PredefinedFunctions
    {
        public static string getcurrenttenant() => "initial";
    }
}
