/*
 * Holds the fields of a push message and its notification as plain public fields with no logic, so
 * callers fill and read them directly. A message reaches its notification through the Notification
 * field.
 */
using System;
using System.Collections.Generic;

namespace PELNEZA.FirebaseStub {
	public class FirebaseMessageStub {
		public string Error;
		public string Priority;
		public string MessageType;
		public string MessageId;
		public string RawData;
		public IDictionary<string, string> Data;
		public string CollapseKey;
		public string To;
		public string From;
		public Uri Link;
		public FirebaseNotificationStub Notification;
		/// <summary>
		/// TimeSpan is a value type, so this is TimeSpan.Zero until it is set.
		/// </summary>
		public TimeSpan TimeToLive;
		public string ErrorDescription;
		public bool NotificationOpened;
	}

	public sealed class FirebaseNotificationStub {
		public string Title;
		public string Body;
		public string Icon;
		public string Sound;
		public string Badge;
		public string Tag;
		public string Color;
		public string ClickAction;
		public string BodyLocalizationKey;
		public IEnumerable<string> BodyLocalizationArgs;
		public string TitleLocalizationKey;
		public IEnumerable<string> TitleLocalizationArgs;
	}
}
