/*
 * Base contract that many presenters extend, with paired calls to subscribe to and unsubscribe
 * from service messages.
 */
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;

namespace DallaNix
{
    public interface IPresenter
    {
        void SubscribeToServiceMessages();

        void UnsubscribeFromServiceMessages();
    }
}
