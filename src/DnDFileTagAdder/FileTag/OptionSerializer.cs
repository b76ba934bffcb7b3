/*
 * Holds one set of application options as public fields: two folder-mode flags, a date-time flag,
 * the always-on-top menu state, two paths, a TagTest.YMDHM_Format value, and a width and height.
 * The full constructor copies each argument into the field of the same name.
 */
using System.Windows.Forms;

namespace FileTag
{
    public class OptionSerializer
    {
        public bool isFilesToClosetFolderMode = false, 
                    isFilesToRelativeClosetFolderMode = false;
        public bool isWithDateTime = false;
        public bool onTopToolStripMenuItem_Checked = false;
        public string pathClosetFolder;
        public string pathExe;
        public TagTest.YMDHM_Format yf;
        public int width = 0;
        public int height = 0;

        public OptionSerializer(bool _isFilesToClosetFolderMode, bool _isFilesToRelativeClosetFolderMode,
    bool _isWithDateTime, bool _onTopToolStripMenuItem_Checked, string _pathClosetFolder,
    string _pathExe, TagTest.YMDHM_Format _yf,
    int _width, int _height)
        {
            this.isFilesToClosetFolderMode = _isFilesToClosetFolderMode;
            this.isFilesToRelativeClosetFolderMode = _isFilesToRelativeClosetFolderMode;
            this.isWithDateTime = _isWithDateTime;
            this.onTopToolStripMenuItem_Checked = _onTopToolStripMenuItem_Checked;
            this.pathClosetFolder = _pathClosetFolder;
            this.pathExe = _pathExe;
            this.yf = _yf;
            this.width = _width;
            this.height = _height;
            
        }
        /// <summary>
        /// Leaves the bools false, the ints 0 and the strings null, while yf keeps its type's
        /// default value.
        /// </summary>
        public OptionSerializer() 
        {
        }
        
    }
}
