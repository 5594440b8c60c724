/*
 * Wraps a private Dictionary behind IDictionary and passes most calls straight through to it; the
 * differences are in lookups and in the operations that take a key-value pair. Reading a missing
 * key with the indexer yields null instead of throwing, which the class constraint on TValue
 * allows, while the setter adds or overwrites.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace XtenderMultiTools.Core.Models
{
    public class CustomDictionary<TKey, TValue> : IDictionary<TKey, TValue> where TValue : class
    {
        private Dictionary<TKey, TValue> _local = new Dictionary<TKey, TValue>();

        public TValue this[TKey key] 
        {
            get
            {
                if (_local.ContainsKey(key))
                {
                    return _local[key];
                }

                return null;
            }
            set
            {
                _local[key] = value;
            }
        }

        public ICollection<TKey> Keys => _local.Keys;
        public ICollection<TValue> Values => _local.Values;

        public int Count => _local.Count;

        public bool IsReadOnly => false;

        /// <summary>
        /// Dictionary.Add throws ArgumentException on a duplicate key; the indexer setter is the
        /// way to overwrite.
        /// </summary>
        public void Add(TKey key, TValue value)
        {
            _local.Add(key, value);
        }

        public void Add(KeyValuePair<TKey, TValue> item)
        {
            _local.Add(item.Key, item.Value);
        }

        public void Clear()
        {
            _local.Clear();
        }

        /// <summary>
        /// TValue is constrained to a reference type, so == here compares references, and an equal
        /// but distinct value object gives false.
        /// </summary>
        public bool Contains(KeyValuePair<TKey, TValue> item)
        {
            return ContainsKey(item.Key) && _local[item.Key] == item.Value;
        }

        public bool ContainsKey(TKey key)
        {
            return _local.ContainsKey(key);
        }

        public void CopyTo(KeyValuePair<TKey, TValue>[] array, int arrayIndex)
        {
            ((ICollection<KeyValuePair<TKey, TValue>>)_local).CopyTo(array, arrayIndex);
        }

        public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator()
        {
            return _local.GetEnumerator();
        }

        public bool Remove(TKey key)
        {
            return _local.Remove(key);
        }

        /// <summary>
        /// Removes by key alone; item.Value is not compared, so a pair with a different value still
        /// removes the entry.
        /// </summary>
        public bool Remove(KeyValuePair<TKey, TValue> item)
        {
            return _local.Remove(item.Key, out TValue _);
        }

        public bool TryGetValue(TKey key, out TValue value)
        {
            return _local.TryGetValue(key, out value);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable)_local).GetEnumerator();
        }
    }
}
