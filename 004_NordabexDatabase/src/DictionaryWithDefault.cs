using System.Collections.Generic;

namespace Nordabex.Database
{
    /// <summary>
    /// A dictionary whose indexer gives default(TValue) for a key it does not hold.
    /// </summary>
    public class DictionaryWithDefault<TKey, TValue> : Dictionary<TKey, TValue>
    {
        public new TValue this[TKey key]
        {
            get
            {
                TValue value;
                return TryGetValue(key, out value) ? value : default(TValue);
            }
            set
            {
                base[key] = value;
            }
        }
    }
}
