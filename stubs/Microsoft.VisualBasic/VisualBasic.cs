// Stands in for the Visual Basic runtime, which Debian's Mono lacks.
using System.IO;
using System.Windows.Forms;

namespace Microsoft.VisualBasic {
    public enum MsgBoxStyle {
        OkOnly = 0
    }

    public static class Interaction {
        /// <summary>
        /// Returns nothing, unlike the Visual Basic runtime, whose MsgBox returns a MsgBoxResult
        /// naming the button pressed.
        /// </summary>
        public static void MsgBox(object Prompt, MsgBoxStyle Buttons) {
            MessageBox.Show(Prompt.ToString(), Application.ProductName, (MessageBoxButtons)Buttons);
        }
    }
}

namespace Microsoft.VisualBasic.CompilerServices {
    public sealed class StandardModuleAttribute : System.Attribute {
    }
}

namespace Microsoft.VisualBasic.Devices {
    public class Computer {
        public readonly FileSystemProxy FileSystem = new FileSystemProxy();
    }

    // Reads \ as a folder separator, as Windows does.
    public class FileSystemProxy {
        public bool FileExists(string file) {
            return File.Exists(Local(file));
        }

        public bool DirectoryExists(string directory) {
            return Directory.Exists(Local(directory));
        }

        public void CopyFile(string sourceFileName, string destinationFileName) {
            File.Copy(Local(sourceFileName), Local(destinationFileName));
        }

        private static string Local(string path) {
            return path.Replace('\\', '/');
        }
    }
}
