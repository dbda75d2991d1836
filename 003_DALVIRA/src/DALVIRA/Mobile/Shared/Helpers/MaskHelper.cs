/*
 * Applies a fixed-layout mask to text by inserting the mask's literal characters at their
 * positions. Setting Mask rebuilds the index-to-literal map, which GetMaskedText then walks.
 * Without a non-empty mask, every input yields empty text.
 */
using System.Collections.Generic;

namespace DALVIRA.Mobile.Shared.Helpers
{
    public class MaskHelper
    {
        private string _mask;
        /// <summary>
        /// Maps each non-'X' mask index to its literal; it is null when the mask is null or empty.
        /// </summary>
        private IDictionary<int, char> _positions;

        public MaskHelper()
        {
        }

        public MaskHelper(string mask)
        {
            this.Mask = mask;
        }

        public string Mask
        {
            get { return _mask; }
            set
            {
                _mask = value;
                this.setPositions();
            }
        }

        private void setPositions()
        {
            if(string.IsNullOrEmpty(_mask))
            {
                _positions = null;
                return;
            }

            var dict = new Dictionary<int, char>();
            for (var i = 0; i < _mask.Length; i++)
            {
                if (_mask[i] != 'X')
                {
                    dict.Add(i, _mask[i]);
                }
            }
            _positions = dict;
        }

        public string GetMaskedText(string value)
        {
            var result = value;
            var localvalue = result;
            if(string.IsNullOrWhiteSpace(localvalue) || _positions == null)
            {
                return string.Empty;
            }

            // Entries are added in ascending index order, and each insert shifts later characters
            // right. With mask "XXX-XXXX", "5551234" gets '-' at index 3 and becomes "555-1234",
            // while "555" is too short to reach index 3 and stays as it is.
            foreach (var item in _positions)
            {
                if(localvalue.Length >= item.Key + 1)
                {
                    var c = item.Value.ToString();
                    if(localvalue.Substring(item.Key, 1) != c)
                    {
                        localvalue = localvalue.Insert(item.Key, c);
                    }
                }
            }
            if(result != localvalue)
            {
                result = localvalue;
            }

            // Extra input is cut to the mask length, so "55512345" ends up as "555-1234".
            if (result.Length > _mask.Length)
            {
                result = result.Remove(_mask.Length);
                return result;

            }
            else
            {
                return localvalue;
            }
        }
    }
}
