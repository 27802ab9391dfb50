// Stand-in for System.Web.MimeMapping of the .NET Framework, which .NET does not have: the content
// type of a file name, handed on to the MimeTypesMap package.
namespace System.Web
{
    public static class MimeMapping
    {
        public static string GetMimeMapping(string fileName) => HeyRed.Mime.MimeTypesMap.GetMimeType(fileName ?? "");
    }
}
