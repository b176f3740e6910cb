/*
 * Installs ImgBurn's Dreamcast CDI plugin by copying pfctoc.dll, pfctoc.h and pfctoc.lib from a
 * "Dreamcast CDI Plugin" subfolder beside the running program into the ImgBurn folder. It first
 * looks for an existing pfctoc.dll, then picks the first ImgBurn folder that exists, and reports
 * the result in a message box.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace ImgBurnDC {
    [StandardModule]
    internal sealed class Module1 {
        [STAThread]
        public static void Main() {
            string programFolder = AppDomain.CurrentDomain.BaseDirectory;
            // Both install folders are checked for the DLL before any copying, so a DLL in either
            // one stops the run; only the DLL is tested, not the header or library.
            if (My.MyProject.Computer.FileSystem.FileExists(@"C:\Program Files (x86)\ImgBurn\pfctoc.dll")) {
                Interaction.MsgBox("The Dreamcast CDI Plugin is already installed.", MsgBoxStyle.OkOnly);
            }
            else if (My.MyProject.Computer.FileSystem.FileExists(@"C:\Program Files\ImgBurn\pfctoc.dll")) {
                Interaction.MsgBox("The Dreamcast CDI Plugin is already installed.", MsgBoxStyle.OkOnly);
            }
            else if (My.MyProject.Computer.FileSystem.DirectoryExists(@"C:\Program Files (x86)\ImgBurn")) {
                // The x86 folder is tried first. CopyFile does not overwrite here, so an existing
                // pfctoc.h or pfctoc.lib makes it throw, and files already copied stay in place.
                My.MyProject.Computer.FileSystem.CopyFile(programFolder + @"\Dreamcast CDI Plugin\pfctoc.dll", @"C:\Program Files (x86)\ImgBurn\pfctoc.dll");
                My.MyProject.Computer.FileSystem.CopyFile(programFolder + @"\Dreamcast CDI Plugin\pfctoc.h", @"C:\Program Files (x86)\ImgBurn\pfctoc.h");
                My.MyProject.Computer.FileSystem.CopyFile(programFolder + @"\Dreamcast CDI Plugin\pfctoc.lib", @"C:\Program Files (x86)\ImgBurn\pfctoc.lib");
                Interaction.MsgBox("Dreamcast CDI Plugin Installed. You're now ready to burn!", MsgBoxStyle.OkOnly);
            }
            else if (My.MyProject.Computer.FileSystem.DirectoryExists(@"C:\Program Files\ImgBurn")) {
                My.MyProject.Computer.FileSystem.CopyFile(programFolder + @"\Dreamcast CDI Plugin\pfctoc.dll", @"C:\Program Files\ImgBurn\pfctoc.dll");
                My.MyProject.Computer.FileSystem.CopyFile(programFolder + @"\Dreamcast CDI Plugin\pfctoc.h", @"C:\Program Files\ImgBurn\pfctoc.h");
                My.MyProject.Computer.FileSystem.CopyFile(programFolder + @"\Dreamcast CDI Plugin\pfctoc.lib", @"C:\Program Files\ImgBurn\pfctoc.lib");
                Interaction.MsgBox("Dreamcast CDI Plugin Installed. You're now ready to burn!", MsgBoxStyle.OkOnly);
            }
            else {
                // Reached only when neither ImgBurn folder exists, so nothing is copied.
                Interaction.MsgBox("Please install ImgBurn first.", MsgBoxStyle.OkOnly);
            }
        }
    }
}
