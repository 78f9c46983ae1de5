/*
 * Wraps one ConcurrentQueue that callers fill directly through MainQueue; GetEventBuffer copies a
 * window of it into a List.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace CANLink_Data.Classes
{    
    public class MainBuffer<T>
    {
        private ConcurrentQueue<T> mainQ = new ConcurrentQueue<T>();

        public ConcurrentQueue<T> MainQueue
        {
            get
            {
                return mainQ;
            }
        }
        public List<T> GetEventBuffer(int offset, int size)
        {
            // Enumerates a snapshot taken from the head of the queue; an offset past the end
            // yields an empty list.
            return mainQ.Skip(offset).Take(size).ToList();
        }
    }
}
