/*
 * Lists the three kinds of ad: skippable video, video and static.
 */
namespace SausageThrow.Ads
{
    public enum AdType
    {
        SkippableVideo,
        Video,
        Static,
    }
}
