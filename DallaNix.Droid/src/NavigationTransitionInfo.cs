/*
 * Pairs two integer identifiers, one for the incoming and one for the outgoing transition of a
 * navigation step.
 */
namespace DallaNix.Droid
{
    public struct NavigationTransitionInfo
    {
        public int IncomingTransitionId;
        public int OutgoingTransitionId;

        public NavigationTransitionInfo(int incomingTransitionId, int outgoingTransitionId)
        {
            IncomingTransitionId = incomingTransitionId;
            OutgoingTransitionId = outgoingTransitionId;
        }
    }
}
