internal partial class Module1 {
    /// <summary>
    /// The module's start, run by the runtime before anything in the module is used: the
    /// C++/CLI start-up stages run under a language support object that names each stage.
    /// </summary>
    [System.Runtime.CompilerServices.ModuleInitializer]
    internal unsafe static void StartModule() {
        b.LanguageSupport languageSupport;
        CreateLanguageSupport(&languageSupport);
        try {
            InitializeModule(&languageSupport);
        }
        finally {
            DestroyLanguageSupport(&languageSupport);
        }
    }
}
