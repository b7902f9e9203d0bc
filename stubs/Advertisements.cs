// Stand-in for the Unity Ads plug-in: no ad is shown; it prints the placement and reports the
// video as watched to the end, unless a test sets another result.
using System;

namespace UnityEngine.Advertisements
{
    public enum ShowResult
    {
        Failed,
        Skipped,
        Finished
    }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback;
    }

    public static class Advertisement
    {
        /// <summary>
        /// What every video reports; a test may set another result.
        /// </summary>
        public static ShowResult result = ShowResult.Finished;

        public static bool IsReady(string placementId) => true;

        public static void Show(string placementId)
        {
            Show(placementId, null);
        }

        public static void Show(string placementId, ShowOptions showOptions)
        {
            Console.WriteLine("(ad) " + placementId + " shown");
            showOptions?.resultCallback?.Invoke(result);
        }
    }
}
