/*
 * Turns RecyclerView scroll callbacks into calls on an owner: dragging calls ScrollStarted,
 * settling calls InertiaStarted, idle calls ScrollEnded, and each scroll delta goes to Scrolled.
 * The owner is held weakly, so once it has been collected every callback is dropped.
 */
using System;
using AndroidX.RecyclerView.Widget;



namespace DallaNix.Droid
{
    public class ScrollListener : AndroidX.RecyclerView.Widget.RecyclerView.OnScrollListener
    {
        /// <summary>
        /// A weak reference, so this listener does not keep the owner alive while the RecyclerView
        /// still holds the listener.
        /// </summary>
        WeakReference<IScrollListener> _owner;


        public ScrollListener (IScrollListener owner) : base ()
        {
            _owner = new WeakReference<IScrollListener>(owner);
        }


        public override void OnScrollStateChanged (AndroidX.RecyclerView.Widget.RecyclerView recyclerView, int newState)
        {
            switch (newState)
            {
                case RecyclerView.ScrollStateDragging:
                    Owner?.ScrollStarted(recyclerView);
                    break;

                case RecyclerView.ScrollStateSettling:
                    Owner?.InertiaStarted(recyclerView);
                    break;

                case RecyclerView.ScrollStateIdle:
                    Owner?.ScrollEnded(recyclerView);
                    break;
            }
        }


        public override void OnScrolled (AndroidX.RecyclerView.Widget.RecyclerView recyclerView, int dx, int dy)
        {
            Owner?.Scrolled (recyclerView, dx, dy);
        }


        protected IScrollListener Owner
        {
            get
            {
                // TryGetTarget leaves owner null when the target is gone, which is why each caller
                // uses ?. on Owner.
                _owner.TryGetTarget (out IScrollListener owner);
                return owner;
            }
        }
    }
}
