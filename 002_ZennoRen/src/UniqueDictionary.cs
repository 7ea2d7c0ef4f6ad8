/*
 * Keeps two dictionaries in step, one from keys to values and one back, so a lookup either way is
 * a single dictionary lookup. Add checks both maps before touching either, so a refused pair
 * changes nothing, and each removal deletes the pair from both.
 */
using System;
using System.Collections.Generic;

namespace ZennoRen
{
    /// <summary>
    /// A one-to-one map that looks up both ways. Adding a pair that is already there is accepted;
    /// a key or a value that is already paired with something else is refused.
    /// </summary>
    public class UniqueDictionary<TKey, TValue>
    {
        private Dictionary<TKey, TValue> _valuesForKeys = new Dictionary<TKey, TValue>();
        private Dictionary<TValue, TKey> _keysForValues = new Dictionary<TValue, TKey>();

        public void Add(TKey key, TValue value)
        {
            TValue existingValue;
            TKey existingKey;
            bool hasKey = _valuesForKeys.TryGetValue(key, out existingValue);
            bool hasValue = _keysForValues.TryGetValue(value, out existingKey);
            // Both found and each pointing at the other means the exact pair is already present;
            // e.g. calling Add(1, "a") twice returns here the second time.
            if (hasKey && hasValue && EqualityComparer<TValue>.Default.Equals(existingValue, value) && EqualityComparer<TKey>.Default.Equals(existingKey, key))
                return;
            // With (1, "a") present, Add(1, "b") throws here and Add(2, "a") throws at the next
            // check.
            if (hasKey)
                throw new ArgumentException("The key is already paired with another value.");
            if (hasValue)
                throw new ArgumentException("The value is already paired with another key.");
            _valuesForKeys.Add(key, value);
            _keysForValues.Add(value, key);
        }

        public bool ContainsKey(TKey key)
        {
            return _valuesForKeys.ContainsKey(key);
        }

        public bool ContainsValue(TValue value)
        {
            return _keysForValues.ContainsKey(value);
        }

        /// <summary>
        /// Throws KeyNotFoundException when the key is absent; ContainsKey tells beforehand.
        /// </summary>
        public TValue GetValueForKey(TKey key)
        {
            return _valuesForKeys[key];
        }

        public TKey GetKeyForValue(TValue value)
        {
            return _keysForValues[value];
        }

        public bool RemoveByKey(TKey key)
        {
            TValue value;
            // The value found here is what lets the reverse entry be removed too.
            if (!_valuesForKeys.TryGetValue(key, out value))
                return false;
            _valuesForKeys.Remove(key);
            _keysForValues.Remove(value);
            return true;
        }

        public bool RemoveByValue(TValue value)
        {
            TKey key;
            if (!_keysForValues.TryGetValue(value, out key))
                return false;
            _keysForValues.Remove(value);
            _valuesForKeys.Remove(key);
            return true;
        }
    }
}
