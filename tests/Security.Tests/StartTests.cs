// The module's state is process-wide, so no two tests run at once.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]


public unsafe class StartTests {
    [Xunit.Fact]
    public void StartsThenExitsOnce() {
        Xunit.Assert.True(Module1.IsInitialized());
        Xunit.Assert.True(Module1.__onexitbegin_app_domain != null);
        Xunit.Assert.True(Module1.bas != null);
        Xunit.Assert.False(Module1.IsStartupPending());

        Xunit.Assert.True(Module1.EnsureThreadData());
        Xunit.Assert.True(Module1.TryEnterLock());
        Xunit.Assert.True(System.Threading.Monitor.IsEntered(Module1.bwh()));
        Xunit.Assert.True(Module1.TryExitLock());
        Module1.ReleaseLockCount();

        Module1.OnProcessExit(null, System.EventArgs.Empty);
        Xunit.Assert.True(Module1.__onexitbegin_app_domain == null);
        Xunit.Assert.True(Module1.bas == null);
        Xunit.Assert.True(Module1.IsStartupPending());
        Xunit.Assert.False(Module1.HasThreadData());
        Xunit.Assert.Equal(0, Module1.ayk);
        Module1.OnProcessExit(null, System.EventArgs.Empty);
        Xunit.Assert.Equal(0, Module1.ayk);
        Xunit.Assert.True(Module1.IsStartupPending());

        Restart();
    }


    [Xunit.Fact]
    public void FailingStageReportsItsText() {
        int domains = Module1.ayk;
        b.ModuleUninitializer uninitializer = b.ModuleUninitializer._ModuleUninitializer;
        b.ModuleUninitializer._ModuleUninitializer = null;
        b.LanguageSupport languageSupport;
        Module1.CreateLanguageSupport(&languageSupport);
        try {
            Module1.InitializeModule(&languageSupport);
            Xunit.Assert.Fail("the registration stage did not fail");
        }
        catch (b.ModuleLoadException e) {
            Xunit.Assert.Equal("The C++ module failed to load during registration for the unload events.\n", e.Message);
            Xunit.Assert.IsType<System.NullReferenceException>(e.InnerException);
        }
        finally {
            Module1.DestroyLanguageSupport(&languageSupport);
            b.ModuleUninitializer._ModuleUninitializer = uninitializer;
        }
        Xunit.Assert.Equal(domains, Module1.ayk);

        // The failure ran the domain's exit work; a full exit and a fresh start restore the rest.
        Module1.ResetUnloadGuard();
        Module1.OnProcessExit(null, System.EventArgs.Empty);
        Restart();
    }


    private static void Restart() {
        Module1.ResetUnloadGuard();
        Module1.StartModule();
        Xunit.Assert.True(Module1.IsInitialized());
        Xunit.Assert.False(Module1.IsStartupPending());
        Xunit.Assert.Equal(1, Module1.ayk);
    }
}
