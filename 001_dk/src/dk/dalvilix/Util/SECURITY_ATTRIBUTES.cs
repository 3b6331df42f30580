/*
 * Sequential mirror of Win32 SECURITY_ATTRIBUTES; nLength must hold the struct's size in bytes.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;

namespace dk.dalvilix.Util
{
  [StructLayout(LayoutKind.Sequential)]
  public struct SECURITY_ATTRIBUTES
  {
    public uint nLength;
    public IntPtr lpSecurityDescriptor;
    public bool bInheritHandle;
  }
}
