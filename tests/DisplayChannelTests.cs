/*
 * Xunit tests that fix how the display channel delivers modes: in call order to every subscriber,
 * not replayed to late subscribers, refused with ObjectDisposedException after disposal, and
 * through an observable that cannot be cast to an observer.
 */
using System;
using System.Collections.Generic;
using Xunit;
using static DeepL.ViewModels.SavedTranslations.Display.SavedTranslationsDisplayMode;

namespace DeepL.ViewModels.SavedTranslations.Display
{
    public class DisplayChannelTests
    {
        [Fact]
        public void EverySubscriberGetsModesInCallOrder()
        {
            using var channel = new ObserveDisplaySavedTranslations();
            var first = new List<SavedTranslationsDisplayMode>();
            var second = new List<SavedTranslationsDisplayMode>();
            channel.ObserveDisplaySavedTranslationRequests.Subscribe(first.Add);
            channel.ObserveDisplaySavedTranslationRequests.Subscribe(second.Add);
            channel.Display(Hidden);
            channel.Display(Windowed);
            Assert.Equal(new[] { Hidden, Windowed }, first);
            Assert.Equal(first, second);
        }

        [Fact]
        public void DisplayAfterDisposeThrows()
        {
            // There is no using here, because the test disposes the channel itself before calling
            // Display.
            var channel = new ObserveDisplaySavedTranslations();
            channel.Dispose();
            Assert.Throws<ObjectDisposedException>(() => channel.Display(Integrated));
        }

        [Fact]
        public void EarlyRequestIsLostAndObservableCannotPush()
        {
            using var channel = new ObserveDisplaySavedTranslations();
            // This mode is pushed while nobody listens, so the later subscriber receives nothing.
            channel.Display(Windowed);
            var received = new List<SavedTranslationsDisplayMode>();
            channel.ObserveDisplaySavedTranslationRequests.Subscribe(received.Add);
            Assert.Empty(received);
            // Only the channel itself may push, so code holding the observable cannot cast it to
            // an observer and inject modes.
            Assert.False(channel.ObserveDisplaySavedTranslationRequests is IObserver<SavedTranslationsDisplayMode>);
        }
    }
}
