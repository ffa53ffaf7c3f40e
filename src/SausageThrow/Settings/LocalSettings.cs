using UnityEngine;

namespace SausageThrow.Settings
{
    /// <summary>
    /// Сохраняет настройки в PlayerPrefs
    /// </summary>
    public class LocalSettings
    {
        /// <summary> Время в минутах с последнего воспроизведения межстранички </summary>
        public static float lastAdTime
        {
            // Сохранять во времени в минутах логичней, так как позволяет гибко управлять этим гиперпараметром
            get { return PlayerPrefs.GetFloat("lastAdTime"); }
            // An unset key reads back as 0.
            set { PlayerPrefs.SetFloat("lastAdTime", value); }
        }

        /// <summary> Настройка: выключен ли звук? </summary>
        public static bool volumeMuted
        {
            get { return GetBool("volumeMuted"); }
            set { SetBool("volumeMuted", value); }
        }

        // PlayerPrefs не поддерживает хранение значений типа bool, но очень хорошо хранит int.

        private static bool GetBool(string key)
        {
            // A missing key reads as 0, so sound starts unmuted; any stored value other than 1
            // also reads as false.
            return (PlayerPrefs.GetInt(key, 0) == 1);
        }

        private static void SetBool(string key, bool value)
        {
            // Writes only 1 or 0, the two values GetBool expects.
            PlayerPrefs.SetInt(key, value ? 1 : 0);
        }
    }
}
