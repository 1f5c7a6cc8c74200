using System.Collections.Generic;
using System.Linq;

namespace DallaNix
{
    /// <summary>
    /// One page of a paged list. NextRecord is where the next page starts; a page shorter than the
    /// page size is the last one.
    /// </summary>
    public class PagedResult<T>
    {
        public PagedResult(IEnumerable<T> results, bool success, int nextRecord, int pageSize, IEnumerable<string> errorMessages = null)
        {
            Results = results?.ToList() ?? new List<T>();
            Success = success;
            NextRecord = nextRecord;
            PageSize = pageSize;
            ErrorMessages = errorMessages ?? Enumerable.Empty<string>();
            _receivedCount = Results.Count;
        }

        public List<T> Results { get; }
        public bool Success { get; }
        public int NextRecord { get; }
        public int PageSize { get; }
        public IEnumerable<string> ErrorMessages { get; }

        /// <summary>
        /// Judged on the count the server sent, before callers filter the page.
        /// </summary>
        public bool IsFinalPage => _receivedCount < PageSize;

        private readonly int _receivedCount;
    }

    /// <summary>
    /// A result tagged with the number of the request that produced it, so late answers to older
    /// requests can be told apart.
    /// </summary>
    public class SequencedResult<T>
    {
        public SequencedResult(int sequenceNumber, T result)
        {
            SequenceNumber = sequenceNumber;
            Result = result;
        }

        public int SequenceNumber { get; }
        public T Result { get; }
    }
}
