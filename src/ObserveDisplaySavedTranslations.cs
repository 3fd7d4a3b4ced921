/*
 * Relays display-mode requests: Display pushes each mode through one shared Subject to whoever is
 * subscribed to ObserveDisplaySavedTranslationRequests at that moment, since a plain Subject
 * replays nothing to later subscribers.
 */
using System;
using System.Reactive.Linq;
using System.Reactive.Subjects;

namespace DeepL.ViewModels.SavedTranslations.Display
{
    internal class ObserveDisplaySavedTranslations : IObserveDisplaySavedTranslations, IDisposable, IDisplaySavedTranslations
    {
        private readonly Subject<SavedTranslationsDisplayMode> displayRequests = new Subject<SavedTranslationsDisplayMode>();

        public IObservable<SavedTranslationsDisplayMode> ObserveDisplaySavedTranslationRequests => displayRequests.AsObservable();

        public void Display(SavedTranslationsDisplayMode mode) => displayRequests.OnNext(mode);

        /// <summary>
        /// After disposal, further Display calls throw ObjectDisposedException.
        /// </summary>
        public void Dispose() => displayRequests.Dispose();
    }
}
