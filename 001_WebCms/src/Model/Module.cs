/*
 * A publishing module (.cwr file): how to log in to a site, list its categories and post an
 * article to it. Marked Serializable, since BLL.Module saves it with the binary formatter.
 */
using System;
using System.Collections.Generic;
namespace WebCms.Model
{
    /// <summary>
    /// Module:Web发布模块
    /// </summary>
    [Serializable]
    public class Module
    {
        public Module()
        { }
        #region Model
        private string _loginpostfix;
        private string _loginsourcepostfix;
        private string _logincheckcodeaddres;
        private string _loginfailcode;
        private string _logingrasp;
        private string _loginsuccescode;
        private string _listarticle;
        private string _listsourcepostfix;
        private string _liststartpostfix;
        private string _listendpostfix;
        private string _listclassname;
        private List<PostValue> _postvalue;
        private string _ubbcode;
        private string _articleaddrespostfix;
        private string _articlesourcepostfix;
        private string _articlecheckcode;
        private string _articledatapostfix;
        private string _articlesuccescode;
        private string _articlefailcode;
        private List<string> _articleusername;
        private string _exuse;
        private string _excopyright;
        private string _exstring;
        private string _exmodulepwd;
        private string _modulename;
        private string _version;
        /// <summary>
        /// 登录地址后缀
        /// </summary>
        public string LoginPostfix
        {
            set { _loginpostfix = value; }
            get { return _loginpostfix; }
        }
        /// <summary>
        /// 登录来源页面后缀
        /// </summary>
        public string LoginSourcePostfix
        {
            set { _loginsourcepostfix = value; }
            get { return _loginsourcepostfix; }
        }
        /// <summary>
        /// 验证码地址
        /// </summary>
        public string LoginCheckCodeAddres
        {
            set { _logincheckcodeaddres = value; }
            get { return _logincheckcodeaddres; }
        }
        /// <summary>
        /// 登录失败标志码
        /// </summary>
        public string LoginFailCode
        {
            set { _loginfailcode = value; }
            get { return _loginfailcode; }
        }
        /// <summary>
        /// 登录post数据
        /// </summary>
        public string LoginGrasp
        {
            set { _logingrasp = value; }
            get { return _logingrasp; }
        }
        /// <summary>
        /// 登录成功标志码
        /// </summary>
        public string LoginSuccesCode
        {
            set { _loginsuccescode = value; }
            get { return _loginsuccescode; }
        }
        /// <summary>
        /// 刷新列表页面
        /// </summary>
        public string ListArtiCle
        {
            set { _listarticle = value; }
            get { return _listarticle; }
        }
        /// <summary>
        /// 刷新列表来源页面后缀
        /// </summary>
        public string ListSourcePostfix
        {
            set { _listsourcepostfix = value; }
            get { return _listsourcepostfix; }
        }
        /// <summary>
        /// 列表页面区域开始
        /// </summary>
        public string ListStartPostfix
        {
            set { _liststartpostfix = value; }
            get { return _liststartpostfix; }
        }
        /// <summary>
        /// 列表页面区域结束
        /// </summary>
        public string ListEndPostfix
        {
            set { _listendpostfix = value; }
            get { return _listendpostfix; }
        }
        /// <summary>
        /// 分类列表名称及ID格式
        /// </summary>
        public string ListClassName
        {
            set { _listclassname = value; }
            get { return _listclassname; }
        }
        /// <summary>
        /// 发布时登录前需要获取的参数
        /// </summary>
        public List<PostValue> PostValue
        {
            set { _postvalue = value; }
            get { return _postvalue; }
        }
        /// <summary>
        /// UBB代码形式
        /// </summary>
        public string UbbCode
        {
            set { _ubbcode = value; }
            get { return _ubbcode; }
        }
        /// <summary>
        /// 发布文章地址后缀
        /// </summary>
        public string ArticleAddresPostfix
        {
            set { _articleaddrespostfix = value; }
            get { return _articleaddrespostfix; }
        }
        /// <summary>
        /// 发布文章来源页面后缀
        /// </summary>
        public string ArticleSourcePostfix
        {
            set { _articlesourcepostfix = value; }
            get { return _articlesourcepostfix; }
        }
        /// <summary>
        /// 验证码模板
        /// </summary>
        public string ArticleCheckCode
        {
            set { _articlecheckcode = value; }
            get { return _articlecheckcode; }
        }
        /// <summary>
        /// 发表post数据
        /// </summary>
        public string ArticleDataPostfix
        {
            set { _articledatapostfix = value; }
            get { return _articledatapostfix; }
        }
        /// <summary>
        /// 发布文章成功标志码
        /// </summary>
        public string ArticleSuccesCode
        {
            set { _articlesuccescode = value; }
            get { return _articlesuccescode; }
        }
        /// <summary>
        /// 发布文章失败标志码
        /// </summary>
        public string ArticleFailCode
        {
            set { _articlefailcode = value; }
            get { return _articlefailcode; }
        }
        /// <summary>
        /// 随机用户名,一行一个
        /// </summary>
        public List<string> ArticleUserName
        {
            set { _articleusername = value; }
            get { return _articleusername; }
        }
        /// <summary>
        /// 使用说明
        /// </summary>
        public string ExUse
        {
            set { _exuse = value; }
            get { return _exuse; }
        }
        /// <summary>
        /// 开发人员信息
        /// </summary>
        public string ExCopyright
        {
            set { _excopyright = value; }
            get { return _excopyright; }
        }
        /// <summary>
        /// 字符串连接
        /// </summary>
        public string ExString
        {
            set { _exstring = value; }
            get { return _exstring; }
        }
        /// <summary>
        /// 模块密码
        /// </summary>
        public string ExModulePwd
        {
            set { _exmodulepwd = value; }
            get { return _exmodulepwd; }
        }
        /// <summary>
        /// 模块名称
        /// </summary>
        public string ModuleName
        {
            set { _modulename = value; }
            get { return _modulename; }
        }
        /// <summary>
        /// 版本
        /// </summary>
        public string Version
        {
            set { _version = value; }
            get { return _version; }
        }
        #endregion Model

    }
}
