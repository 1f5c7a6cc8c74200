/*
 * Event arguments carrying a count of added items, fixed when constructed.
 */
using System;

using DallaNix;

using PubSub;

namespace DallaNix
{
    public class ItemsAddedEventArgs : EventArgs
    {
        private int _count;
        public int Count { get { return _count; } }

        public ItemsAddedEventArgs(int count)
        {
            _count = count;
        }
    }
}
