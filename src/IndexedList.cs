/*
 * Stores T values keyed by integer index in a dictionary, with DefaultValue read back for any
 * index never set. Enumeration yields index-value pairs for set entries only, and Add sums another
 * list into this one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Dalrilia.Common
{
    public class IndexedList<T> : IEnumerable<Tuple<int,T>>
    {
        private Dictionary<int, T> _list = new Dictionary<int, T>();

        public T DefaultValue { get; set; }

        public T this[int index]
        {
            get
            {
                if(_list.ContainsKey(index)) { return _list[index];}
                return DefaultValue;
            }
            set { _list[index] = value; }
        }

        public void Reset()
        {
            _list.Clear();
        }

        public void Add(IndexedList<T> other)
        {
            try
            {
                // The keys are copied first because assigning through the indexer while walking
                // Keys directly would break that enumeration.
                foreach (var i in _list.Keys.ToList())
                {
                    // Only indexes already set here are summed. An index missing from other adds
                    // other's DefaultValue, and a T without + throws, which stops the loop after
                    // the sums already made.
                    this[i] += (dynamic)other[i];
                }
            }
            catch { }
        }

        public IEnumerator<Tuple<int, T>> GetEnumerator()
        {
            foreach (var i in _list)
            {
                yield return Tuple.Create(i.Key, i.Value);
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
