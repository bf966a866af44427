// Stand-in server: an in-memory table of records keyed by an int id (see Program.cs).
using System;
using System.Collections.Generic;

namespace Zalrilia.UserManage.StandIn
{
    public class Table<T> where T : class
    {
        readonly List<T> _Rows = new List<T>();
        readonly Func<T, int> _GetId;
        readonly Action<T, int> _SetId;
        int _LastId;

        public Table(Func<T, int> getId, Action<T, int> setId)
        {
            _GetId = getId;
            _SetId = setId;
        }

        public List<T> Find(Predicate<T> match)
        {
            lock (_Rows)
                return _Rows.FindAll(match);
        }

        public T Get(int id)
        {
            lock (_Rows)
                return _Rows.Find(r => _GetId(r) == id);
        }

        /// <summary>
        /// Stores the row under a new id and returns the id.
        /// </summary>
        public int Insert(T row)
        {
            lock (_Rows)
            {
                _SetId(row, ++_LastId);
                _Rows.Add(row);
                return _LastId;
            }
        }

        public bool Update(T row)
        {
            lock (_Rows)
            {
                int i = _Rows.FindIndex(r => _GetId(r) == _GetId(row));
                if (i < 0)
                    return false;
                _Rows[i] = row;
                return true;
            }
        }

        public bool Delete(int id)
        {
            lock (_Rows)
                return _Rows.RemoveAll(r => _GetId(r) == id) > 0;
        }
    }
}
