/*
 * Holds three strings describing one stored file entry: its name without extension, its path with
 * extension, and the time it was last entered. Each starts as an empty string, so reads return ""
 * rather than null until a value is set.
 */
using System;

namespace CYRIVEX
{
    public class FileRecord
    {
        //文件名，不含后缀
        private String _Name = "";
        public String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
            }
        }
        //文件路径，含后缀
        private String _Path = "";
        public String Path
        {
            get
            {
                return _Path;
            }
            set
            {
                _Path = value;
            }
        }
        //最后录入时间
        private String _Time = "";
        /// <summary>
        /// The time is kept as plain text, so no parsing or checking happens here and any text the
        /// caller sets is stored as given.
        /// </summary>
        public String Time
        {
            get
            {
                return _Time;
            }
            set
            {
                _Time = value;
            }
        }
    }//End of FileRecord
}
