/*
 * Tracks a permission deferral around a settable DeferralTime, with calls to start, end and query
 * it.
 */
using System;

namespace DallaNix
{
    public interface IDeferredPermissionSettings
    {
        DateTime DeferralTime { get; set; }

        void DeferPermission();

        void EndPermissionDeferral();

        bool IsPermissionDeferred();

        bool CanAskForPermission();
    }
}
