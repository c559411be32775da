// Stand-in for MvvmLight's GalaSoft.MvvmLight.Messaging (Messenger, NotificationMessage), which the registry here does not serve.
// Holds only what this library and its callers use; delivery is handed on to CommunityToolkit.Mvvm's WeakReferenceMessenger.
using System;
using CommunityToolkit.Mvvm.Messaging;

namespace GalaSoft.MvvmLight.Messaging
{
    public class Messenger
    {
        private static readonly Messenger _default = new Messenger();

        public static Messenger Default
        {
            get { return _default; }
        }

        public void Send<TMessage>(TMessage message) where TMessage : class
        {
            WeakReferenceMessenger.Default.Send(message);
        }

        /// <summary>
        /// A repeat recipient and message type throws here; MvvmLight keeps both.
        /// </summary>
        public void Register<TMessage>(object recipient, Action<TMessage> action) where TMessage : class
        {
            WeakReferenceMessenger.Default.Register<object, TMessage>(recipient, (r, m) => action(m));
        }
    }

    public class NotificationMessage
    {
        public NotificationMessage(object sender, string notification)
        {
            Sender = sender;
            Notification = notification;
        }

        public object Sender { get; private set; }
        public string Notification { get; private set; }
    }
}
