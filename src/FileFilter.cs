/*
 * Wraps a file-dialog filter string. The constructor is private, so only the static instances
 * below exist, and ToString returns the raw string for a dialog's Filter property.
 */
namespace Dalrilia.Common
{
    public class FileFilter
    {
        private string _filter;

        private FileFilter(string filter)
        {
            _filter = filter;
        }

        public override string ToString()
        {
            return _filter;
        }

        public static readonly FileFilter XML = new FileFilter("XML files (*.xml)|*.xml|All Files (*.*)|*.*");
        public static readonly FileFilter EXCEL = new FileFilter("Excel Files (*.xls*)|*.xls*|All Files (*.*)|*.*");
    }
}
