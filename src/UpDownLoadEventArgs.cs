/*
 * A serializable holder for the state of one file transfer: an index, the file's total size and
 * name, how many bytes have moved so far, a progress value, a status message and the name the file
 * is stored under on the server. Each value sits in a public field that its property reads and
 * writes with no checks, so setting either the field or the property changes the same value.
 */
namespace SocketArgs
{
    /// <summary>
    /// The attribute lets serializers that honor it write out all the public fields.
    /// </summary>
    [System.Serializable]
    public class UpDownLoadEventArgs
    {

        //编号
        public int _index;
        public int index
        {
            get
            {
                return _index;
            }
            set
            {
                _index = value;
            }
        }

        //文件大小
        public long _fileSize;
        /// <summary>
        /// Sizes are long, so files larger than 2 GB still fit.
        /// </summary>
        public long fileSize
        {
            get
            {
                return _fileSize;
            }
            set
            {
                _fileSize = value;
            }
        }

        //文件名称
        public string _fileName;
        public string fileName
        {
            get
            {
                return _fileName;
            }
            set
            {
                _fileName = value;
            }
        }

        //当前大小
        public long _curSize;
        public long curSize
        {
            get
            {
                return _curSize;
            }
            set
            {
                _curSize = value;
            }
        }

        //当前进度
        public float _curProess;
        /// <summary>
        /// Nothing here ties curProess to curSize and fileSize, so whoever sets them must keep them
        /// consistent.
        /// </summary>
        public float curProess
        {
            get
            {
                return _curProess;
            }
            set
            {
                _curProess = value;
            }
        }

        //状态信息
        public string _info;
        public string info
        {
            get
            {
                return _info;
            }
            set
            {
                _info = value;
            }
        }

        //保存在服务器的名称
        public string _ServerFileName;
        public string ServerFileName
        {
            get
            {
                return _ServerFileName;
            }
            set
            {
                _ServerFileName = value;
            }
        }
        
    }
}
