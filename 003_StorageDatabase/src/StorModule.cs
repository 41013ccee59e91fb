/*
 * Holds one stored model as a serializable record: its name, database type, insert statement,
 * description and layer-name list, each exposed as a plain get/set property with no checks.
 * XlhSave writes instances to files and reads them back with binary serialization, so the field
 * names and the full type name must keep matching files already written.
 */
using System;
using System.Collections.Generic;

namespace Storage_Database
{
    /// <summary>
    /// 模型存储的对象
    /// </summary>
    [Serializable]
    public class StorModule
    {
        public StorModule()
        { }
        #region Model

        private string _ModuleName;//模型名
        private string _DBType;//数据库的类型
        private string _InsertDBStr;//插入到数据库的语句
        private string _Description;//模型描述
        /// <summary>
        /// Stays null until assigned; the loader's binder admits only a List&lt;string&gt; for this
        /// field.
        /// </summary>
        private List<string> _LabelName;//模式图层名

        /// <summary>
        /// 模型数据库语句
        /// </summary>
        public string InsertDBStr
        {
            set { _InsertDBStr = value; }
            get { return _InsertDBStr; }
        }
        /// <summary>
        /// 数据库的类型
        /// </summary>
        public string DBType
        {
            set { _DBType = value; }
            get { return _DBType; }
        }
        /// <summary>
        /// 模型名
        /// </summary>
        public string ModuleName
        {
            set { _ModuleName = value; }
            get { return _ModuleName; }
        }
        /// <summary>
        /// 模型描述
        /// </summary>
        public string Description
        {
            set { _Description = value; }
            get { return _Description; }
        }
        public List<string> LabelName {
            set { _LabelName = value; }
            get { return _LabelName; }
        }
        #endregion
    }
}
