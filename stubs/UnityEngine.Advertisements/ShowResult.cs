// Stand-in for Unity Ads: only the show result that ad events carry.
namespace UnityEngine.Advertisements
{
    /// <summary> How showing an ad ended. </summary>
    public enum ShowResult
    {
    }
}
