/*
 * Holds data with no behaviour of its own. WebPost carries the settings of one publishing target,
 * such as site address, login details, cookies and form-field choices. PostValue carries one
 * form-post address with its start and end postfix strings. Both are marked Serializable, and
 * every property is a plain get/set over a private field with no checks.
 */
using System;
namespace WebCms.Model
{
	/// <summary>
	/// WebPost:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class WebPost
	{
		public WebPost()
		{}
		#region Model
		/// <summary>
		/// Nullable, so an instance can exist without an id, unlike the other value-type fields,
		/// which start at false or 0 on a new instance.
		/// </summary>
		private int? _webpostid;
		private string _webpostname;
		private string _modulename;
		private bool _uselogin;
		private string _siteurl;
		private bool _useclassictype;
		private string _username;
		/// <summary>
		/// Stored as given. No field is marked NonSerialized, so this value is part of any
		/// serialized WebPost.
		/// </summary>
		private string _password;
		private string _checkcode;
		private bool _showreturn;
		private string _distinctencode;
		/// <summary>
		/// An int rather than a flag, so it can hold more than two settings. Its value is not
		/// checked here.
		/// </summary>
		private int _htmlubb;
		private string _staticcookie;
		private string _cookie;
		private string _refreshlist;
		private bool _usemanualfid;
		private string _manualfid;
		private string _fname;
		private string _fidreserve1;
		private string _fidreserve2;
		/// <summary>
		/// A non-nullable DateTime, so an unset value reads as DateTime.MinValue rather than null.
		/// </summary>
		private DateTime _updatetime;
		private bool _usemodulelogin;
		private string _moduleloginpath;
		public int? WebPostId
		{
			set{ _webpostid=value;}
			get{return _webpostid;}
		}
		/// <summary>
		/// 发布名称
		/// </summary>
		public string WebPostName
		{
			set{ _webpostname=value;}
			get{return _webpostname;}
		}
		/// <summary>
		/// 模板名称
		/// </summary>
		public string ModuleName
		{
			set{ _modulename=value;}
			get{return _modulename;}
		}
		/// <summary>
		/// 使用登录
		/// </summary>
		public bool UseLogin
		{
			set{ _uselogin=value;}
			get{return _uselogin;}
		}
		/// <summary>
		/// 发布网站
		/// </summary>
		public string SiteUrl
		{
			set{ _siteurl=value;}
			get{return _siteurl;}
		}
		/// <summary>
		/// 使用手动模式
		/// </summary>
		public bool UseClassicType
		{
			set{ _useclassictype=value;}
			get{return _useclassictype;}
		}
		public string Username
		{
			set{ _username=value;}
			get{return _username;}
		}
		public string Password
		{
			set{ _password=value;}
			get{return _password;}
		}
		public string CheckCode
		{
			set{ _checkcode=value;}
			get{return _checkcode;}
		}
		public bool ShowReturn
		{
			set{ _showreturn=value;}
			get{return _showreturn;}
		}
		public string DistinctEncode
		{
			set{ _distinctencode=value;}
			get{return _distinctencode;}
		}
		public int HtmlUbb
		{
			set{ _htmlubb=value;}
			get{return _htmlubb;}
		}
		public string StaticCookie
		{
			set{ _staticcookie=value;}
			get{return _staticcookie;}
		}
		public string Cookie
		{
			set{ _cookie=value;}
			get{return _cookie;}
		}
		public string RefreshList
		{
			set{ _refreshlist=value;}
			get{return _refreshlist;}
		}
		public bool UseManualFid
		{
			set{ _usemanualfid=value;}
			get{return _usemanualfid;}
		}
		public string ManualFid
		{
			set{ _manualfid=value;}
			get{return _manualfid;}
		}
		public string Fname
		{
			set{ _fname=value;}
			get{return _fname;}
		}
		public string FidReserve1
		{
			set{ _fidreserve1=value;}
			get{return _fidreserve1;}
		}
		public string FidReserve2
		{
			set{ _fidreserve2=value;}
			get{return _fidreserve2;}
		}
		public DateTime UpdateTime
		{
			set{ _updatetime=value;}
			get{return _updatetime;}
		}
		/// <summary>
		/// 使用模块登录
		/// </summary>
		public bool UseModuleLogin
		{
			set{ _usemodulelogin=value;}
			get{return _usemodulelogin;}
		}
		/// <summary>
		/// 模块登录路径
		/// </summary>
		public string ModuleLoginPath
		{
			set{ _moduleloginpath=value;}
			get{return _moduleloginpath;}
		}
		#endregion Model

	}


	/// <summary>
	/// PostValue:PostValue地址
	/// </summary>
	[Serializable]
	public class PostValue
	{
		public PostValue()
		{}
		#region Model
		/// <summary>
		/// PostValue keeps its id as a string, unlike WebPost's nullable int, and all four fields
		/// are null on a new instance until set.
		/// </summary>
		private string _postValueId;
		private string _postValueAddress;
		private string _postValueStartPostfix;
		private string _postValueEndPostfix;
		/// <summary>
		/// post地址的Id
		/// </summary>
		public string PostValueId
		{
			set{ _postValueId=value;}
			get{return _postValueId;}
		}
		/// <summary>
		/// post地址
		/// </summary>
		public string PostValueAddress
		{
			set{ _postValueAddress=value;}
			get{return _postValueAddress;}
		}
		/// <summary>
		/// 开始的后缀
		/// </summary>
		public string PostValueStartPostfix
		{
			set{ _postValueStartPostfix=value;}
			get{return _postValueStartPostfix;}
		}
		/// <summary>
		/// 结束的后缀
		/// </summary>
		public string PostValueEndPostfix
		{
			set{ _postValueEndPostfix=value;}
			get{return _postValueEndPostfix;}
		}
		#endregion Model

	}
}
