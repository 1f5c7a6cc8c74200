/*
 * Pages through upcoming or previous orders for a list view, one page per LoadNextOrders call. The
 * paging state (next record, final-page flag, loading flag) is kept here and changed only on the
 * main thread. The fetch runs as a background task, and its result is posted back to the main
 * thread. There, a version counter discards pages from loads that started before the last
 * ResetOrders. Switching between upcoming and previous resets the paging before loading.
 */
using JetBrains.Annotations;
using DallaNix.Model.Json;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace DallaNix
{
    public class SelfHelpOrdersListPresenter : ISelfHelpOrdersListPresenter
    {
        public const int DefaultFoodItemViewCount = 2;

        private WeakReference<ISelfHelpOrdersListView> _viewRef;

        private bool _isUpcoming;
        /// <summary>
        /// Record offset for the next request, taken from each successful page's NextRecord; zero
        /// starts from the first page.
        /// </summary>
        private int _recordNumber;
        private bool _finalPage;
        private bool _isLoading;
        /// <summary>
        /// Incremented by ResetOrders. A load remembers the value it started with, and its result
        /// is dropped if the two no longer match.
        /// </summary>
        private int _loadVersion;

        public SelfHelpOrdersListPresenter([NotNull] ISelfHelpOrdersListView view, bool isUpcoming)
        {
            _viewRef = new WeakReference<ISelfHelpOrdersListView>(view);
            _isUpcoming = isUpcoming;
        }

        public bool LoadNextOrders(bool? isUpcoming = null)
        {
            // Passing null or the current mode keeps the paging position; passing the other mode
            // starts over from record zero.
            if (isUpcoming != null && isUpcoming != _isUpcoming)
            {
                ResetOrders();
                _isUpcoming = isUpcoming.Value;
            }

            if (!_finalPage && !_isLoading)
            {
                // The paging state is updated only on the main thread after the load; calls made
                // while a load is in flight are skipped so the same page is not requested twice.
                _isLoading = true;
                // Copies the current state into locals, so the background task requests the page
                // that was current when it started, even if the fields change meanwhile.
                var loadVersion = _loadVersion;
                var isUpcomingLoad = _isUpcoming;
                var recordNumber = _recordNumber;
                SafeTask.Run(async () =>
                {
                    PagedResult<Order> result = null;
                    try
                    {
                        if (isUpcomingLoad)
                        {
                            result = await BSClient.Instance.OrderHistoryService.GetUpcomingOrdersAsync(recordNumber)
                                .ConfigureAwait(false);
                        }
                        else
                        {
                            result = await BSClient.Instance.OrderHistoryService.GetPreviousOrdersAsync(recordNumber)
                                .ConfigureAwait(false);
                        }

                        if (result.Success && result.Results.Any())
                        {
                            // Unsupported order types are removed, so a page can hold fewer orders
                            // than the page size, even none.
                            result.Results.RemoveAll(o => !o.IsSupportedOrderType);
                        }
                    }
                    catch
                    {
                        // Any exception becomes a failed result with the generic error message;
                        // without this, the main-thread callback would not run and _isLoading
                        // would stay true.
                        result = new PagedResult<Order>(null, false, recordNumber, BSClientConstants.DefaultGetOrdersPageSize, new[] { Resources.UnknownErrorMessage });
                    }

                    BSClient.Instance.DeviceService.BeginInvokeOnMainThread(() =>
                    {
                        // Example: a load starts at version 0, then ResetOrders makes the version
                        // 1; when the old page arrives, 0 != 1, so it is ignored and the new
                        // load's state is left alone.
                        if (loadVersion != _loadVersion)
                        {
                            return;
                        }

                        // Cleared before the view check, so loading can continue even if the view
                        // was collected.
                        _isLoading = false;
                        if (_viewRef.TryGetTarget(out var view))
                        {
                            if (result.Success)
                            {
                                view.OrdersReceived(result);
                                // On failure the offset and final flag stay as they were, so the
                                // next call requests the same page again.
                                _recordNumber = result.NextRecord;
                                _finalPage = result.IsFinalPage;
                            }
                            else
                            {
                                view.OrderErrorsReceived(result.ErrorMessages);
                            }
                        }
                    });
                }, "LoadNextOrders");
            }

            // Reflects the state at call time; the page just requested has not arrived yet, so
            // true does not prove that more pages exist.
            return !_finalPage;
        }

        public void ResetOrders()
        {
            this._finalPage = false;
            this._recordNumber = 0;
            // Clearing the flag lets a new load start at once, and the in-flight load is then
            // discarded by the version check.
            this._isLoading = false;
            this._loadVersion++;
        }
    }
}
