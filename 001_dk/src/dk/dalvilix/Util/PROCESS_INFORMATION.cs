/*
 * Struct with sequential layout that matches the Win32 PROCESS_INFORMATION record: process and
 * thread handles, followed by their ids.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;

namespace dk.dalvilix.Util
{
  [StructLayout(LayoutKind.Sequential)]
  public struct PROCESS_INFORMATION
  {
    public IntPtr hProcess;
    public IntPtr hThread;
    public uint dwProcessId;
    public uint dwThreadId;
  }
}
