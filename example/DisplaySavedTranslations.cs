/*
 * Feeds each command-line argument into one channel, through both its interfaces, and prints every
 * mode the subscriber receives.
 */
#:project ../src/SavedTranslationsDisplay.csproj
using System;
using DeepL.ViewModels.SavedTranslations.Display;

var channel = new ObserveDisplaySavedTranslations();
IObserveDisplaySavedTranslations observe = channel;
IDisplaySavedTranslations display = channel;
using (observe.ObserveDisplaySavedTranslationRequests.Subscribe(mode => Console.WriteLine($"Display: {mode}")))
{
    foreach (var name in args)
    {
        // An argument that names no mode makes Enum.Parse throw.
        display.Display(Enum.Parse<SavedTranslationsDisplayMode>(name));
    }
}
channel.Dispose();
