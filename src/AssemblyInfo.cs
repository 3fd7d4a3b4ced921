namespace DeepL.ViewModels.SavedTranslations.Display
{
    internal class AssemblyInfo
    {
    }
}
