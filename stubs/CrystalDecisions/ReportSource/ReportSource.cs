// Stand-in for the Crystal Reports runtime (a renderer, not rebuilt): a component that creates a
// report on request. Nothing caches reports here.
using System;

namespace CrystalDecisions.ReportSource
{
    public interface ICachedReport
    {
    }

    public static class CachedReportConstants
    {
        /// <summary>How long a cached report stays valid: 10 minutes.</summary>
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromMinutes(10);
    }
}
