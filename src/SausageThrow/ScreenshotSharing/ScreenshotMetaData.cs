/*
 * Holds an array of GameObjects named collisions and a Vector3 center point.
 */
using UnityEngine;

namespace SausageThrow.ScreenshotSharing
{
    public struct ScreenshotMetaData
    {
        public GameObject[] collisions;
        public Vector3 center;
    }
}
