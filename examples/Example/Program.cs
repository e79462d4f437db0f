// Opens each message file named on the command line as the module's callers do, keeping it in
// a message pointer and a copy, then names a folder and compares its name ignoring case.
internal static class Program {
    internal unsafe static void Main(string[] args) {
        foreach (string path in args) {
            _base.cc message;
            _base.cc copy;
            Module1.InitMessagePointer(&message);
            int hr;
            fixed (char* pszPath = path) {
                hr = Module1.OpenMessageFile(pszPath, &message);
            }
            if ((hr < 0)) {
                System.Console.WriteLine(path + ": 0x" + hr.ToString("X8"));
                continue;
            }
            Module1.InitMessagePointer(&copy, &message);
            System.Console.WriteLine(path + ": opened");
            Module1.DeleteMessage(&copy, 0);
            Module1.DeleteMessage(&message, 0);
        }

        CNativeFolder* folder = ((CNativeFolder*)(Module1.@new(((ulong)(sizeof(CNativeFolder))))));
        Module1.ConstructString(((ATL.cj*)(folder)));
        fixed (char* pszName = "Inbox", pszOther = "INBOX") {
            Module1.SetFolderName(folder, pszName);
            int comparison = Module1.CompareNoCase(((ATL.cj*)(folder)), pszOther);
            System.Console.WriteLine("folder " + new string(Module1.GetFolderName(folder)) + " compared with INBOX: " + comparison);
        }
        Module1.DeleteNativeFolder(folder, 1);
    }
}
