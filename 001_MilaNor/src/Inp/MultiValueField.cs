/*
 * Parses a space-separated input field into a list of values of type T, and expands the repeat
 * notation n*v into n copies of v. Parsing happens once, in the string constructor. GetValue then
 * reads values by position and returns the last value for any index past the end.
 */
using System;
using System.Collections.Generic;

namespace MilaNor.Inp
{
    /// <summary>
    /// Inpにおいて、複数値、喪失記号を処理するクラスです。
    /// </summary>
    public class MultiValueField<T>
    {
        public MultiValueField()
        {
        }

        public MultiValueField(string input)
        {
            _input = input;
            SplitInput(_input);
        }

        /// <summary>
        /// この複数値を持つフィールドの元の値
        /// </summary>
        public string Input
        {
            get { return _input; }
        }

        /// <summary>
        /// 通し番号の最大数
        /// </summary>
        public int MaxCount
        {
            get { return _maxCount; }
            set { _maxCount = value; }
        }

        /// <summary>
        /// 分割された値のリスト
        /// </summary>
        public List<T> ValueList
        {
            get { return _valueList; }
        }

        /// <summary>
        /// With values [10, 10, 5], index 1 gives 10 and index 7 gives 5. An empty list throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public T GetValue(int index)
        {
            if (index < _valueList.Count)
            {
                return _valueList[index];
            }
            return _valueList[_valueList.Count - 1];
        }
        public override string ToString()
        {
            string str = string.Empty;
            foreach (T item in _valueList)
            {
                str = str + item + " ";
            }
            return str;
        }

        #region Privates
        string _input;
        int _maxCount;
        List<T> _valueList = new List<T>();
        static T convert(string str)
        {
            // Convert.ChangeType uses the current culture and throws when the text cannot be
            // converted to T.
            return (T)Convert.ChangeType(str, typeof(T));
        }
        void SplitInput(string input)
        {
            List<string> strs = new List<string>();
            strs.AddRange(input.Trim().Split(' '));

            //空の要素は削除する
            for (int i = strs.Count - 1; i >= 0; i--)
            {
                // The loop runs backwards so that a removal does not shift entries it has not yet
                // visited. Empty items appear because Split(' ') splits on every single space.
                string item = strs[i];
                if (item.Trim().Length == 0)
                {
                    //Removeではなくremoveatなのは、同値要素の誤削除を防ぐため
                    strs.RemoveAt(i);
                }
            }

            foreach (string item in strs)
            {
                if (item.Contains("*"))
                {
                    string[] multiStrs = item.Split('*');
                    // For "3*2.5" with T as double, the count is 3 and 2.5 is added three times.
                    // Text after a second '*' is ignored, and a count of zero or less adds
                    // nothing.
                    int multiCount = Convert.ToInt32(multiStrs[0]);
                    T x = convert(multiStrs[1]);
                    for (int i = 0; i < multiCount; i++)
                    {
                        _valueList.Add(x);
                    }
                }
                else
                {
                    this._valueList.Add(convert(item));
                }
            }
        }
        #endregion
    }
}
