/*
 * Compresses and decompresses data with SharpZipLib: raw deflate streams, deflated bytes carried
 * as Base64 text, and zip archives of files or folders. The string helpers turn text into bytes
 * with an encoding (ISO-8859-1 by default), deflate the bytes and Base64 them, and the matching
 * From methods undo those steps in reverse order. Commands and XML documents are compressed only
 * past a length limit, and they are marked so the receiver can tell. Commands get a prefix string,
 * and documents get a ZippedBase64 root element that also names the encoding used.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;

namespace dk.dalvilix.Util {
    public class Zip {

        public static Encoding ISO88591 = Encoding.GetEncoding("ISO-8859-1");//If decoded with UTF8 we will get strange chars from interval 128 - 255
        public static Encoding defaultEncoding  = ISO88591;
        
        /// <summary>
        /// Marks a command string as compressed; FromZippedBase64Command strips exactly this many
        /// characters before decoding.
        /// </summary>
        private static string ZippedBase64CommandMagicStr = "__ZIPB64__";

        /// <summary>
        /// Deflates the whole array at the highest level, 9; leaving the using block finishes the
        /// deflate stream before zippedStream is flushed.
        /// </summary>
        public static void DoZip(byte[] bytes, Stream zippedStream) {
            using (DeflaterOutputStream zipper = new DeflaterOutputStream(zippedStream, new ICSharpCode.SharpZipLib.Zip.Compression.Deflater(9))) {
                zipper.Write(bytes, 0, bytes.Length);
            }
            zippedStream.Flush();
        }
        
        /// <summary>
        /// Reads the source in 1024-byte chunks until Read returns 0, then finishes the deflate
        /// stream so all compressed bytes reach zippedStream.
        /// </summary>
        public static void DoZip(Stream unzippedStream, Stream zippedStream) {
            using (DeflaterOutputStream zipper = new DeflaterOutputStream(zippedStream, new ICSharpCode.SharpZipLib.Zip.Compression.Deflater(9))) {
                byte[] buf = new byte[1024];
                int size;
                while ((size = unzippedStream.Read(buf, 0, 1024)) > 0) {
                    zipper.Write(buf, 0, size);
                }
                zipper.Finish();
                zippedStream.Flush();
            }
        }

        /// <summary>
        /// Each file is stored under its bare file name, with no folder part.
        /// </summary>
        public static void DoZipFiles(string zipFilename, string[] filenames) {
            using (FileStream fs = File.Create(zipFilename)) {
                using (ZipOutputStream zipStream = new ZipOutputStream(fs)) {
                    AddFilesToZipFile(zipStream, filenames);
                    zipStream.Flush();
                }
            }
        }

        public static void AddFilesToZipFile(ZipOutputStream zipStream, string[] filenames) {
            foreach (string filename in filenames) {
                AddFileToZipFile(zipStream, filename);
            }
        }

        /// <summary>
        /// The entry's date and size come from the file on disk before its bytes are copied in
        /// 4096-byte chunks; CloseEntry ends the entry so the next one can start.
        /// </summary>
        static void AddFileToZipFile(ZipOutputStream zipStream, string filename) {
            FileInfo fi = new FileInfo(filename);
            ZipEntry entry = new ZipEntry(ZipEntry.CleanName(Path.GetFileName(filename)));

            entry.DateTime = fi.LastWriteTime;

            entry.Size = fi.Length;
            zipStream.PutNextEntry(entry);

            byte[] buf = new byte[4096];
            using (FileStream fs = File.OpenRead(filename)) {
                ICSharpCode.SharpZipLib.Core.StreamUtils.Copy(fs, zipStream, buf);
            }
            zipStream.CloseEntry();
        }

        /// <summary>
        /// The counterpart of DoZip: inflates in 1024-byte chunks until the stream yields 0 bytes.
        /// </summary>
        public static void DoUnZip(Stream zippedStream, Stream unzippedStream) {
            using (InflaterInputStream unzipper = new InflaterInputStream(zippedStream)) {
                byte[] buf = new byte[1024];
                int size;
                while ((size = unzipper.Read(buf, 0, 1024)) > 0) {
                    unzippedStream.Write(buf, 0, size);
                }
            }
            unzippedStream.Flush();
        }

        /// <summary>
        /// Decodes with defaultEncoding, so it matches ToZippedBase64Str; text packed by the UTF8
        /// variant needs FromZippedBase64UTF8Str instead.
        /// </summary>
        public static string FromZippedBase64Str(string zippedBase64Str) {
            Encoding encoding = Zip.defaultEncoding;
            return FromZippedBase64Str(zippedBase64Str, encoding);
        }
        public static string FromZippedBase64UTF8Str(string zippedBase64Utf8Str) {
            return FromZippedBase64Str(zippedBase64Utf8Str, Encoding.UTF8);
        }
        private static string FromZippedBase64Str(string zippedBase64Str, Encoding encoding) {
            byte[] bitstring = FromZippedBase64(zippedBase64Str);
            return encoding.GetString(bitstring);
        }

        /// <summary>
        /// Base64-decodes first and then inflates; text that is not valid Base64 throws from
        /// Convert.FromBase64String.
        /// </summary>
        private static byte[] FromZippedBase64(string zippedBase64Str) {
            MemoryStream zipperbitstream = new MemoryStream(Convert.FromBase64String(zippedBase64Str));
            MemoryStream unzipperbitstream = new MemoryStream();

            Zip.DoUnZip(zipperbitstream, unzipperbitstream);
            return unzipperbitstream.ToArray();
        }

        public static string ToZippedBase64Str(string originalstring) {
            Encoding encoding = Zip.defaultEncoding;
            return ToZippedBase64Str(originalstring, encoding);
        }

        public static string ToZippedBase64UTF8Str(string utf8originalstring) {
            return ToZippedBase64Str(utf8originalstring, Encoding.UTF8);
        }

        private static string ToZippedBase64Str(string originalstring, Encoding encoding) {
            return ToZippedBase64(encoding.GetBytes(originalstring));
        }
       
        /// <summary>
        /// Deflates into memory and Base64-encodes the compressed bytes.
        /// </summary>
        private static string ToZippedBase64(byte[] bytes) {
            MemoryStream unzipperbitstream = new MemoryStream();
            Zip.DoZip(bytes, unzipperbitstream);
            return Convert.ToBase64String(unzipperbitstream.ToArray());
        }

        /// <summary>
        /// Short commands pass through unchanged. Example: with maxLengthUnzipped 100, a
        /// 100-character command is returned as is. A 150-character one becomes the prefix followed
        /// by the Base64 of its deflated ISO-8859-1 bytes.
        /// </summary>
        public static string ToZippedBase64Command(string command, int maxLengthUnzipped) {
            if (command.Length <= maxLengthUnzipped) return command;

            return Zip.ZippedBase64CommandMagicStr + Zip.ToZippedBase64Str(command);
        }

        /// <summary>
        /// Null, and any string without the prefix, are returned unchanged; otherwise the rest is
        /// decoded with defaultEncoding, the same encoding ToZippedBase64Command uses.
        /// </summary>
        public static string FromZippedBase64Command(string possibleZippedCommand) {
            try {
                if (possibleZippedCommand!=null && possibleZippedCommand.StartsWith(Zip.ZippedBase64CommandMagicStr)) {
                    return Zip.FromZippedBase64Str(possibleZippedCommand.Substring(Zip.ZippedBase64CommandMagicStr.Length));
                }
                else {
                    return possibleZippedCommand;
                }
            }
            catch (Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// zipsupport is true only when the received root element has the attribute with exactly
        /// the value "true"; it is read before any unpacking.
        /// </summary>
        public static XmlDocument FromZippedBase64Xml(XmlDocument doc, out bool zipsupport) {
            zipsupport = "true".Equals(doc.DocumentElement.GetAttribute("zipsupport"));
            return Zip.FromZippedBase64Xml(doc);
        }
        /// <summary>
        /// Only a document whose root is named ZippedBase64 is unpacked; any other is returned as
        /// the same object. The root's encoding attribute picks the text encoding, and
        /// defaultEncoding is used when that attribute is missing or names an unknown encoding.
        /// </summary>
        public static XmlDocument FromZippedBase64Xml(XmlDocument doc) {
            XmlDocument retdoc = doc;
            if (doc.DocumentElement.LocalName == "ZippedBase64") {

                retdoc = new XmlDocument();
                Encoding encoding = Zip.defaultEncoding;
                string encodingName = doc.DocumentElement.GetAttribute("encoding");
                if (!string.IsNullOrEmpty(encodingName)) {
                    try {
                        encoding = Encoding.GetEncoding(encodingName);
                    }
                    catch (Exception) {
                        
                    }
                }
                retdoc.LoadXml(Zip.FromZippedBase64Str(doc.DocumentElement.InnerText,encoding));
            }
            return retdoc;
        }
        /// <summary>
        /// A document whose OuterXml fits within maxLengthUnzipped is not copied: the zipsupport
        /// attribute is set on the caller's own root element and that same document is returned.
        /// </summary>
        public static XmlDocument ToZippedBase64Xml(XmlDocument doc, int maxLengthUnzipped) {
            XmlDocument retdoc = doc;
            string str = retdoc.OuterXml;
            if (str.Length > maxLengthUnzipped) {
                retdoc = new XmlDocument();
                Encoding encoding = Zip.GetXmlEncoding(doc);
                // Round-trip check: if encoding and decoding the text with the declared encoding
                // changes it, some characters cannot be represented, so UTF-8 is used. The chosen
                // name goes into the encoding attribute, so FromZippedBase64Xml decodes with the
                // same encoding.
                if (encoding.GetString(encoding.GetBytes(str)) != str) encoding = Encoding.UTF8;
                retdoc.AppendChild(retdoc.CreateElement("ZippedBase64"));
                retdoc.DocumentElement.SetAttribute("encoding", encoding.WebName);
                retdoc.DocumentElement.InnerText = Zip.ToZippedBase64Str(str, encoding);
            }
            retdoc.DocumentElement.SetAttribute("zipsupport", "true");
            return retdoc;
        }

        /// <summary>
        /// Takes the encoding from an XML declaration only when that declaration is the document's
        /// first child; otherwise, or when the name is unknown, UTF-8 is used.
        /// </summary>
        private static Encoding GetXmlEncoding(XmlDocument doc) {
            Encoding encoding = Encoding.UTF8;
            XmlDeclaration xmldecl = null;
            if (doc.HasChildNodes) {
                xmldecl = doc.FirstChild as XmlDeclaration;
            }
            if (xmldecl != null && xmldecl.Encoding != null) {
                try {
                    encoding = Encoding.GetEncoding(xmldecl.Encoding);
                }
                catch (Exception) {
                    
                }
            }
            return encoding;
        }

        #region Folder handling
        public static void DoZipFolder(string directory, string zipfile_path) {
            // Top-level files only. Each entry is named with the file name alone,
            // and every file is read into memory whole.
            string[] filenames = Directory.GetFiles(directory);
            using (ZipOutputStream s = new ZipOutputStream(File.Create(zipfile_path))) {
                foreach (string file in filenames) {
                    using (FileStream fs = File.OpenRead(file)) {
                        byte[] buffer = new byte[fs.Length];
                        fs.Read(buffer, 0, buffer.Length);
                        ZipEntry entry = new ZipEntry(ZipEntry.CleanName(Path.GetFileName(file)));
                        s.PutNextEntry(entry);
                        s.Write(buffer, 0, buffer.Length);
                        fs.Close();
                    }
                }

                s.SetLevel(5); // 0 - store only to 9 - means best compression
                s.Finish();
                s.Close();
            }
        }

        /// <summary>
        /// Entry names are made relative to inFolderPath, so inFolderName stays as the first path
        /// part. Example: inFolderPath "C:\data", inFolderName "out" and the file
        /// "C:\data\out\a.txt" give Substring(7) = "\out\a.txt", which CleanName turns into
        /// "out/a.txt".
        /// </summary>
        public static void DoZipFolder(string inFolderPath, string inFolderName, string password, string zipFileNameOut) {
            ZipOutputStream zipStream = new ZipOutputStream(File.Create(zipFileNameOut));
            try {
                zipStream.SetLevel(5); // 0 - store only to 9 - means best compression
                zipStream.Password = password;
                int folderOffset = inFolderPath.Length;
                CompressFolder(Path.Combine(inFolderPath, inFolderName), zipStream, folderOffset);
            }
            finally {
                // Closes the stream and the file handle even if CompressFolder throws.
                zipStream.IsStreamOwner = true;
                zipStream.Close();
            }
        }

        /// <summary>
        /// Each folder's files are added before its subfolders, recursing to any depth; every level
        /// uses the same offset, so all names stay relative to one root.
        /// </summary>
        static void CompressFolder(string path, ZipOutputStream zipStream, int folderOffset) {
            string[] files = Directory.GetFiles(path);
            foreach (string filename in files) {
                CompressFile(zipStream, folderOffset, filename);
            }

            string[] folders = Directory.GetDirectories(path);
            foreach (string folder in folders) {
                CompressFolder(folder, zipStream, folderOffset);
            }
        }

        /// <summary>
        /// The entry name is the full path with its first folderOffset characters cut off, so the
        /// path must begin with the root whose length gave that offset.
        /// </summary>
        static void CompressFile(ZipOutputStream zipStream, int folderOffset, string filename) {
            FileInfo fi = new FileInfo(filename);
            string entryName = filename.Substring(folderOffset); // Makes the name in zip based on the folder
            ZipEntry newEntry = new ZipEntry(ZipEntry.CleanName(entryName));

            newEntry.DateTime = fi.LastWriteTime;

            newEntry.Size = fi.Length;
            zipStream.PutNextEntry(newEntry);

            byte[] buffer = new byte[4096];
            using (FileStream streamReader = File.OpenRead(filename)) {
                ICSharpCode.SharpZipLib.Core.StreamUtils.Copy(streamReader, zipStream, buffer);
            }
            zipStream.CloseEntry();
        }

        public static void Compress(string zipFileNameOut, string password, string rootpath, params string[] FilesOrDirs) {
            //rootpath is rootpath of all files (C:\material\dir1) -- files/relative directory ( dir2 or dir2\file.xml) is being added without drive and full

            ZipOutputStream zipStream = new ZipOutputStream(File.Create(zipFileNameOut));
            try {
                zipStream.SetLevel(5); // 0 - store only to 9 - means best compression
                zipStream.Password = password;
                Compress(zipStream, rootpath, FilesOrDirs);
            }
            finally {
                zipStream.IsStreamOwner = true;
                zipStream.Close();
            }
        }

        /// <summary>
        /// Each path is named relative to rootpath by cutting rootpath.Length characters. Existing
        /// files are added directly and existing directories recursively, while paths that exist as
        /// neither are skipped without error.
        /// </summary>
        static void Compress(ZipOutputStream zipStream, string rootpath, params string[] FilesOrDirs) {
            int folderOffset = rootpath.Length;
            foreach (string FileOrDir in FilesOrDirs) {
                if (File.Exists(FileOrDir)) {
                    if ((File.GetAttributes(FileOrDir) & FileAttributes.Directory) == FileAttributes.Directory) {
                        CompressFolder(FileOrDir, zipStream, folderOffset);
                    }
                    else {
                        CompressFile(zipStream, folderOffset, FileOrDir);
                    }
                }
                else if (Directory.Exists(FileOrDir)) {
                    CompressFolder(FileOrDir, zipStream, folderOffset);
                }
            }
        }

        /// <summary>
        /// Extracts every file entry into outFolderPath, or into the current directory when it is
        /// empty, and creates the folders taken from each entry's path. Folder entries themselves
        /// are skipped, and the password is applied only when it is non-empty.
        /// </summary>
        public static void DoUnZipFolder(string zipFileNameIn, string password, string outFolderPath) {
            ZipFile ND_Zip_File = null;
            try {
                ND_Zip_File = new ZipFile(File.OpenRead(zipFileNameIn));
                if (!string.IsNullOrEmpty(password))
                    ND_Zip_File.Password = password;
                string outFolderFullPath = Path.GetFullPath(string.IsNullOrEmpty(outFolderPath) ? "." : outFolderPath);
                // The trailing separator makes the prefix check below match whole folder names:
                // "C:\out\" is not a prefix of "C:\out2\x", though "C:\out" would be.
                if (!outFolderFullPath.EndsWith(Path.DirectorySeparatorChar.ToString())) {
                    outFolderFullPath += Path.DirectorySeparatorChar;
                }
                foreach (ZipEntry entry in ND_Zip_File) {
                    if (entry.IsFile) {
                        string entryFileName = entry.Name;
                        byte[] buffer = new byte[4096];
                        Stream zipStream = ND_Zip_File.GetInputStream(entry);
                        // Manipulate the output filename here as desired.
                        String fullZipToPath = Path.Combine(outFolderFullPath, entryFileName);
                        // An entry such as "..\x.txt" resolves to a path outside the output
                        // folder, so extraction stops with an IOException and files already
                        // written stay in place.
                        if (!Path.GetFullPath(fullZipToPath).StartsWith(outFolderFullPath, StringComparison.OrdinalIgnoreCase)) {
                            throw new IOException("Zip entry '" + entryFileName + "' is outside the output folder.");
                        }
                        string directoryName = Path.GetDirectoryName(fullZipToPath);
                        if (directoryName.Length > 0) {
                            Directory.CreateDirectory(directoryName);
                        }
                        // Unzip file in buffered chunks. This is just as fast as unpacking to a buffer the full size
                        // of the file, but does not waste memory.
                        // The "using" will close the stream even if an exception occurs.
                        using (FileStream fileStreamOut = File.Create(fullZipToPath)) {
                            ICSharpCode.SharpZipLib.Core.StreamUtils.Copy(zipStream, fileStreamOut,  buffer);
                        }
                    }
                }
            }
            finally {
                if (ND_Zip_File != null) {
                    // Makes Close release the file stream opened above as well.
                    ND_Zip_File.IsStreamOwner = true;
                    ND_Zip_File.Close();
                }
            }
        }
        #endregion
    }
}
