/*
 * An ordered list of name/value pairs (an action's headers, query string and form fields). It keeps
 * the order of insertion and each key exactly as written, since headers are sent in that order and
 * with that case.
 */
using System.Collections.Generic;

namespace HTTP_Watch
{
    public class ParaList
    {
        private readonly List<string> keys = new List<string>();
        private readonly List<string> values = new List<string>();

        public int Count
        {
            get { return keys.Count; }
        }

        public void Add(string key, string value)
        {
            keys.Add(key);
            values.Add(value);
        }

        public object GetKey(int index)
        {
            return keys[index];
        }

        public object GetByIndex(int index)
        {
            return values[index];
        }

        /// <summary>
        /// The value of the first pair with this key, or null.
        /// </summary>
        public object _GetValueByKey(string key)
        {
            int index = keys.IndexOf(key);
            return index < 0 ? null : values[index];
        }

        /// <summary>
        /// Replaces the value of the first pair with this key, or adds the pair at the end.
        /// </summary>
        public void _SetValueByKey(string key, string value)
        {
            int index = keys.IndexOf(key);
            if (index < 0)
                Add(key, value);
            else
                values[index] = value;
        }
    }
}
