// Stand-in for the Android notifications plug-in: nothing reaches a device; it keeps the pending
// notifications and prints each one sent and each cancel.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.SimpleAndroidNotifications
{
    public enum NotificationIcon
    {
        Message
    }

    public static class NotificationManager
    {
        public static readonly List<(TimeSpan delay, string title, string message)> pending = new List<(TimeSpan, string, string)>();

        public static void SendWithAppIcon(TimeSpan delay, string title, string message, Color smallIconColor, NotificationIcon smallIcon)
        {
            pending.Add((delay, title, message));
            Console.WriteLine("(notification in " + delay.ToString(@"hh\:mm") + ") " + title + ": " + message);
        }

        public static void CancelAll()
        {
            pending.Clear();
            Console.WriteLine("(notifications cancelled)");
        }
    }
}
