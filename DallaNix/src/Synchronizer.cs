using System.Threading;

namespace DallaNix
{
    // This class provides thread-safe implementation of a lock.
    // This class is usefull for mechanical implementation of lock.
    // Instead of writing lock code lock code every time you can just use an instance of this class.
    // Lock is blocked for a current thread or row of threads, when it is initialized with a particular id.
    public class Synchronizer
    {
        /// <summary>
        /// Ids start at 1, so zero can always mean "not locked".
        /// </summary>
        private long _lastGeneratedId = 0;
        private long _lockedId = 0;

        /// <summary>
        /// Ids come from a 64-bit counter cast to int, so after int.MaxValue calls they wrap to
        /// negative values.
        /// </summary>
        public int GenerateId()
        {
            return (int) Interlocked.Increment(ref _lastGeneratedId);
        }

        /// <summary>
        /// Takes the lock unconditionally, replacing any current holder; the result only reports
        /// whether it was free beforehand.
        /// </summary>
        public bool LockForId(int id)
        {
            // swaps current lockId with a new one and returns old value in any case.
            long oldLockId = Interlocked.Exchange(ref _lockedId, id);

            // Returns true if there was no lock before lock operation completed, false otherwise.
            // Other thread has been locked, when receive a value greater than zero.
            // Because of the method semantics it is not possible to have negative value.
            return (oldLockId == 0);
        }

        /// <summary>
        /// Takes the lock only when it is free (zero), so an existing holder is never replaced.
        /// </summary>
        public bool TryLockForId(int id)
        {
            // swaps current lockId with a new one and returns old value in any case.
            long oldLockId = Interlocked.CompareExchange(ref _lockedId, id, 0);

            // Returns true if there was no lock before lock operation completed, false otherwise.
            // Other thread has been locked, when receive a value greater than zero.
            // Because of the method semantics it is not possible to have negative value.
            return (oldLockId == 0);
        }

        /// <summary>
        /// Compares and swaps the id with itself, so this reads the lock atomically without
        /// changing it.
        /// </summary>
        public bool IsLockedForId(int id)
        {
            long oldLockId = Interlocked.CompareExchange(ref _lockedId, id, id);

            return oldLockId == id;
        }

        /// <summary>
        /// Always clears the lock, even when the holder differs from the expected id; the default
        /// of zero asks "was it unlocked?".
        /// </summary>
        public bool Unlock(int expectedLockedId = 0)
        {
            long old = Interlocked.Exchange(ref _lockedId, 0);

            // returns true if the lock was held for the expected id, false otherwise
            return old == expectedLockedId;
        }
    }
}
