/*
 * One collection rule (a label of a task and how its content is fetched and cleaned), as
 * BLL.Rules.GetModel reads it from the Rules table.
 */
using System;
namespace WebCms.Model
{
    /// <summary>
    /// Rules:实体类
    /// </summary>
    [Serializable]
    public class Rules
    {
        public Rules()
        { }
        #region Model
        private int? _ruleid;
        private int _jobid;
        private string _labelname;
        private bool _useregex;
        private string _regexexp;
        private string _startstr;
        private string _endstr;
        private string _belongpage;
        private string _regextrim;
        private string _regexreplace;
        private string _htmltrim;
        private bool _downimg;
        private bool _downswf;
        private bool _autofilenames;
        private bool _downotherfile;
        private bool _onlyfetchvalidurl;
        private string _filenamemust;
        private int _spiderdatastyle;
        private int _manuladatastyle;
        private string _manualstring;
        private int _manualtime;
        private string _manualtimestr;
        private string _radomstringlib;
        private int _radomstringlength;
        private int _radomnumstart;
        private int _radomnumend;
        private string _splitlabel;
        private string _splitsep;
        private int _splitnum;
        private string _summarylabel;
        private int _summarynum;
        private string _bak1;
        private string _pinyinlabel;
        private string _pinyinsep;
        private bool _useautotranslate;
        private bool _labelincicle;
        private string _regexcombine;
        private int _incrementstart;
        private int _incrementradomnumstart;
        private int _incrementradomnumend;
        private bool _usegbktobig5;
        private bool _usebig5togbk;
        private string _labelcontentmust;
        private string _labelcontentforbid;
        private bool _fillrelativeurl;
        private bool _htmlexclude;
        private bool _usemarstext;
        private bool _labelnotnull;
        private bool _labelinpage;
        private string _savefileformat;
        private bool _labelnotrepeat;
        private int _labelorder;
        private bool _listlabel;
        public int? RuleId
        {
            set { _ruleid = value; }
            get { return _ruleid; }
        }
        public int JobId
        {
            set { _jobid = value; }
            get { return _jobid; }
        }
        public string LabelName
        {
            set { _labelname = value; }
            get { return _labelname; }
        }
        public bool UseRegex
        {
            set { _useregex = value; }
            get { return _useregex; }
        }
        public string RegexExp
        {
            set { _regexexp = value; }
            get { return _regexexp; }
        }
        public string StartStr
        {
            set { _startstr = value; }
            get { return _startstr; }
        }
        public string EndStr
        {
            set { _endstr = value; }
            get { return _endstr; }
        }
        public string BelongPage
        {
            set { _belongpage = value; }
            get { return _belongpage; }
        }
        public string RegexTrim
        {
            set { _regextrim = value; }
            get { return _regextrim; }
        }
        public string RegexReplace
        {
            set { _regexreplace = value; }
            get { return _regexreplace; }
        }
        public string HtmlTrim
        {
            set { _htmltrim = value; }
            get { return _htmltrim; }
        }
        public bool DownImg
        {
            set { _downimg = value; }
            get { return _downimg; }
        }
        public bool DownSwf
        {
            set { _downswf = value; }
            get { return _downswf; }
        }
        public bool AutoFileNames
        {
            set { _autofilenames = value; }
            get { return _autofilenames; }
        }
        public bool DownOtherFile
        {
            set { _downotherfile = value; }
            get { return _downotherfile; }
        }
        public bool OnlyFetchValidUrl
        {
            set { _onlyfetchvalidurl = value; }
            get { return _onlyfetchvalidurl; }
        }
        public string FileNameMust
        {
            set { _filenamemust = value; }
            get { return _filenamemust; }
        }
        public int SpiderDataStyle
        {
            set { _spiderdatastyle = value; }
            get { return _spiderdatastyle; }
        }
        public int ManulaDataStyle
        {
            set { _manuladatastyle = value; }
            get { return _manuladatastyle; }
        }
        public string ManualString
        {
            set { _manualstring = value; }
            get { return _manualstring; }
        }
        public int ManualTime
        {
            set { _manualtime = value; }
            get { return _manualtime; }
        }
        public string ManualTimeStr
        {
            set { _manualtimestr = value; }
            get { return _manualtimestr; }
        }
        public string RadomStringLib
        {
            set { _radomstringlib = value; }
            get { return _radomstringlib; }
        }
        public int RadomStringLength
        {
            set { _radomstringlength = value; }
            get { return _radomstringlength; }
        }
        public int RadomNumStart
        {
            set { _radomnumstart = value; }
            get { return _radomnumstart; }
        }
        public int RadomNumEnd
        {
            set { _radomnumend = value; }
            get { return _radomnumend; }
        }
        public string SplitLabel
        {
            set { _splitlabel = value; }
            get { return _splitlabel; }
        }
        public string SplitSep
        {
            set { _splitsep = value; }
            get { return _splitsep; }
        }
        public int SplitNum
        {
            set { _splitnum = value; }
            get { return _splitnum; }
        }
        public string SummaryLabel
        {
            set { _summarylabel = value; }
            get { return _summarylabel; }
        }
        public int SummaryNum
        {
            set { _summarynum = value; }
            get { return _summarynum; }
        }
        public string Bak1
        {
            set { _bak1 = value; }
            get { return _bak1; }
        }
        public string PinYinLabel
        {
            set { _pinyinlabel = value; }
            get { return _pinyinlabel; }
        }
        public string PinYinSep
        {
            set { _pinyinsep = value; }
            get { return _pinyinsep; }
        }
        public bool UseAutoTranslate
        {
            set { _useautotranslate = value; }
            get { return _useautotranslate; }
        }
        public bool LabelInCicle
        {
            set { _labelincicle = value; }
            get { return _labelincicle; }
        }
        public string RegexCombine
        {
            set { _regexcombine = value; }
            get { return _regexcombine; }
        }
        public int IncrementStart
        {
            set { _incrementstart = value; }
            get { return _incrementstart; }
        }
        public int IncrementRadomNumStart
        {
            set { _incrementradomnumstart = value; }
            get { return _incrementradomnumstart; }
        }
        public int IncrementRadomNumEnd
        {
            set { _incrementradomnumend = value; }
            get { return _incrementradomnumend; }
        }
        public bool UseGbkToBig5
        {
            set { _usegbktobig5 = value; }
            get { return _usegbktobig5; }
        }
        public bool UseBig5ToGbk
        {
            set { _usebig5togbk = value; }
            get { return _usebig5togbk; }
        }
        public string LabelContentMust
        {
            set { _labelcontentmust = value; }
            get { return _labelcontentmust; }
        }
        public string LabelContentForbid
        {
            set { _labelcontentforbid = value; }
            get { return _labelcontentforbid; }
        }
        public bool FillRelativeUrl
        {
            set { _fillrelativeurl = value; }
            get { return _fillrelativeurl; }
        }
        public bool HtmlExclude
        {
            set { _htmlexclude = value; }
            get { return _htmlexclude; }
        }
        public bool UseMarsText
        {
            set { _usemarstext = value; }
            get { return _usemarstext; }
        }
        public bool LabelNotNull
        {
            set { _labelnotnull = value; }
            get { return _labelnotnull; }
        }
        public bool LabelInPage
        {
            set { _labelinpage = value; }
            get { return _labelinpage; }
        }
        public string SaveFileFormat
        {
            set { _savefileformat = value; }
            get { return _savefileformat; }
        }
        public bool LabelNotRepeat
        {
            set { _labelnotrepeat = value; }
            get { return _labelnotrepeat; }
        }
        public int LabelOrder
        {
            set { _labelorder = value; }
            get { return _labelorder; }
        }
        public bool ListLabel
        {
            set { _listlabel = value; }
            get { return _listlabel; }
        }
        #endregion Model

    }
}
