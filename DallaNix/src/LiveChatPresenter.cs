/*
 * Connects the live chat screen to the global live chat service. The public methods pass straight
 * through to the service. Three widget messages, ready, failed and status changed, are registered
 * through SubscribeOnMainThread and forwarded to the view. The view is held weakly, and each
 * handler skips the view call once the view has been collected.
 */
using System;
using System.Collections.Generic;
using DallaNix.Messages;

namespace DallaNix
{
    public class LiveChatPresenter : BasePresenter, ILiveChatPresenter
    {
        #region Private Fields

        private WeakReference<ILiveChatView> _viewRef;

        #endregion

        #region Public Constructor

        public LiveChatPresenter(ILiveChatView view)
        {
            _viewRef = new WeakReference<ILiveChatView>(view);
        }
        #endregion

        #region Public ILiveChatPresenter Methods

        public void EnsureLiveChatWidget()
        {
            BSClient.Instance.LiveChatService.EnsureWidget();
        }

        /// <summary>
        /// Returns the service's own result. orderId and orderDelivered are passed on as given,
        /// null included.
        /// </summary>
        public bool StartChat(SelfHelpAction selfHelpAction, int? orderId, bool? orderDelivered, string message)
        {
            return BSClient.Instance.LiveChatService.StartChat(selfHelpAction, orderId, orderDelivered, message);
        }

        public void EndChat()
        {
            BSClient.Instance.LiveChatService.EndChat();
        }

        public bool HasOngoingChat()
        {
            return BSClient.Instance.LiveChatService.HasOngoingChat();
        }

        public ILiveChatWidget GetLiveChatWidget()
        {
            return BSClient.Instance.LiveChatService.Widget;
        }

        public void CloseLiveChatWidget()
        {
            BSClient.Instance.LiveChatService.CloseWidget();
        }
        #endregion

        #region BasePresenter Overrides

        /// <summary>
        /// Each subscription maps one widget message type to the handler that forwards it.
        /// </summary>
        internal override IList<WeakSubscription> GetSubscriptions()
        {
            var subs = new List<WeakSubscription>();

            subs.Add(BSMessage<LiveChatWidgetReadyMessage>.SubscribeOnMainThread(this, OnLiveChatWidgetReady));
            subs.Add(BSMessage<LiveChatWidgetFailedMessage>.SubscribeOnMainThread(this, OnLiveChatWidgetFailed));
            subs.Add(BSMessage<LiveChatWidgetStatusChangedMessage>
                .SubscribeOnMainThread(this, OnLiveChatWidgetStatusChanged));

            return subs;
        }

        /// <summary>
        /// Only the message's IsOngoing flag is passed on to the view.
        /// </summary>
        private void OnLiveChatWidgetStatusChanged(LiveChatWidgetStatusChangedMessage message)
        {
            ILiveChatView view;

            if (_viewRef.TryGetTarget(out view))
            {
                view.OnLiveChatWidgetStatusChanged(message.IsOngoing);
            }
        }

        private void OnLiveChatWidgetReady(LiveChatWidgetReadyMessage message)
        {
            ILiveChatView view;

            if (_viewRef.TryGetTarget(out view))
            {
                view.OnLiveChatWidgetReady();
            }
        }

        private void OnLiveChatWidgetFailed(LiveChatWidgetFailedMessage message)
        {
            ILiveChatView view;

            if (_viewRef.TryGetTarget(out view))
            {
                view.OnLiveChatWidgetFailed();
            }
        }

        #endregion
    }
}
