/*
 * Defines the three modes a saved-translations display request can carry, plus separate interfaces
 * for sending such requests and for observing them.
 */
using System;

namespace DeepL.ViewModels.SavedTranslations.Display
{
    public enum SavedTranslationsDisplayMode
    {
        Windowed,
        Integrated,
        Hidden
    }

    public interface IObserveDisplaySavedTranslations
    {
        IObservable<SavedTranslationsDisplayMode> ObserveDisplaySavedTranslationRequests { get; }
    }

    public interface IDisplaySavedTranslations
    {
        void Display(SavedTranslationsDisplayMode displayMode);
    }
}
