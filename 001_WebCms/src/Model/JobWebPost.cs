using System;
namespace WebCms.Model
{
    /// <summary>
    /// JobWebPost:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class JobWebPost
    {
        public JobWebPost()
        { }
        #region Model
        private int? _jobwebpostid;
        private int _jobid;
        private int _webpostid;
        private string _fid;
        private string _fname;
        private string _fidreserve1;
        private string _fidreserve2;
        public int? JobWebPostId
        {
            set { _jobwebpostid = value; }
            get { return _jobwebpostid; }
        }
        public int JobId
        {
            set { _jobid = value; }
            get { return _jobid; }
        }
        public int WebPostId
        {
            set { _webpostid = value; }
            get { return _webpostid; }
        }
        public string FId
        {
            set { _fid = value; }
            get { return _fid; }
        }
        public string Fname
        {
            set { _fname = value; }
            get { return _fname; }
        }
        public string FidReserve1
        {
            set { _fidreserve1 = value; }
            get { return _fidreserve1; }
        }
        public string FidReserve2
        {
            set { _fidreserve2 = value; }
            get { return _fidreserve2; }
        }
        #endregion Model

    }
}
