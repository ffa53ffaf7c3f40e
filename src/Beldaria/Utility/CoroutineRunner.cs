using System.Collections;
using UnityEngine;

namespace Beldaria.Utility
{
    /// <summary> Runs coroutines for code that should not own them, on one behaviour created on first use and kept. </summary>
    public class CoroutineRunner : MonoBehaviour
    {
        private static CoroutineRunner _instance;

        public static void Start(IEnumerator routine)
        {
            if (_instance == null)
            {
                _instance = new GameObject("CoroutineRunner").AddComponent<CoroutineRunner>();
            }
            _instance.StartCoroutine(routine);
        }
    }
}
