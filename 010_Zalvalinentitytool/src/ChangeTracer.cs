/*
 * Records each generated file whose content differs from the file on disk and writes it unless
 * validation mode is on. Callers use the lazily created Instanz: first EvaluateCommandLine, then
 * Overwrite for each output. Overwrite compares the new content with the existing file and calls
 * AddChange only when they differ. AddChange appends the file name to the tracer's own list, so
 * HaveChanges and ValidateChanges see every difference. ValidateChanges then ends a validation run
 * with an exception if any file was out of date.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Zalvalin.entity.tool
{
    /// <summary>
    /// ChangeTracer ist ein Singleton
    /// </summary>
    class ChangeTracer : List<string>
    {
        static ChangeTracer _Instanz = null;

        /// <summary>
        /// Set by EvaluateCommandLine; when true, differences are only recorded and reported and no
        /// file is written.
        /// </summary>
        internal bool ValidateOnly = false;

        public void EvaluateCommandLine(string[] args)
        {
            foreach (string arg in args)
            {
                // Matched case-insensitively; all other arguments are ignored, and nothing here
                // resets the flag to false.
                if (String.Compare(arg, "-validate", true) == 0) ValidateOnly = true;
            }
        }

        public void AddChange(string fileName, byte[] bytes,  int size)
        {
            // The name is recorded before the mode check, so validation runs still count the
            // difference for HaveChanges.
            this.Add(fileName);
            if (ValidateOnly)
            {
                Console.WriteLine("FEHLER: {0} ist nicht aktuell.", fileName);
                return;
            }

            // update file
            if (File.Exists(fileName))
            {
                TfsHelper.Checkout(fileName);
            }
            // FileMode.Create truncates an existing file; only the first size bytes of the buffer
            // are written.
            using (FileStream strm = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                strm.Write(bytes, 0, size);
            }
            Console.WriteLine("{0} erzeugt.", fileName);

        }
        public void AddChange(string filename, string content)
        {
            this.Add(filename);
            if (ValidateOnly) return;

            // update file
            if (File.Exists(filename))
            {
                TfsHelper.Checkout(filename);
            }
            using (StreamWriter strm = new StreamWriter(filename, false, Encoding.UTF8))
            {
                strm.Write(content);
            }
            Console.WriteLine("{0} erzeugt", filename);
        }

        public bool Overwrite(string filename, string content)
        {
            if (File.Exists(filename))
            {
                using (StreamReader strm = new StreamReader(filename, Encoding.UTF8))
                {
                    string exist = strm.ReadToEnd();
                    // Equal text means no change is recorded and nothing is written; a missing
                    // file always counts as a change.
                    if (String.Compare(exist, content) == 0) return false;
                }
            }
            Instanz.AddChange(filename, content);
            return true;
        }
        public bool Overwrite(string filename, byte[] content, int length)
        {
            if (File.Exists(filename))
            {
                bool isEqual = false;
                using (FileStream strm = new FileStream(filename, FileMode.Open, FileAccess.Read))
                {
                    byte[] exist = GetBytes(strm);
                    // Lengths are compared first, then bytes up to length, and content beyond
                    // length is ignored; a 5-byte file with one differing byte against length 5 is
                    // rewritten.
                    isEqual = (exist.Length == length);
                    for (int i = 0; isEqual && i < length; i++)
                    {
                        isEqual = (content[i] == exist[i]);
                    }
                }
                if (isEqual) return false;
            }
            Instanz.AddChange(filename, content, length);
            return true;
        }

        /// <summary>
        /// Reads the whole stream from its start, so the stream must be seekable, in 100 KiB
        /// chunks, growing the result by each chunk's size; an empty stream yields an empty array
        /// rather than null.
        /// </summary>
        internal static byte[] GetBytes(Stream strm)
        {
            byte[] bytes = null;
            int countAll = 0;
            byte[] buffer = new byte[1024 * 100]; // 100Kib
            strm.Seek(0, SeekOrigin.Begin);
            for(int countRead = 0; (countRead = strm.Read(buffer, 0, buffer.Length)) > 0; countAll += countRead)
            {
                Array.Resize<byte>(ref bytes, countAll + countRead);
                for (int i = 0; i < countRead; i++)
                {
                    bytes[countAll + i] = buffer[i];
                }
            }
            if (bytes == null) Array.Resize(ref bytes, 0);
            return bytes;
        }
        public bool HaveChanges()
        {
            return (this.Count > 0);
        }

        public void ValidateChanges()
        {
            // Call it after all Overwrite calls; in validation mode any recorded file makes it
            // throw so the build stops, otherwise it does nothing.
            if (ValidateOnly)
            {
                if (HaveChanges())
                {
                    throw new Exception("\r\n--FEHLER--\r\nDas Entity-Relation-Modell ist nicht aktuell!\r\nBuildprozess wird abgebrochen.\r\nBitte führe vorher den Befehl 'build-entity.cmd' bei Dir lokal (NICHT als Builduser) aus.\r\nWenn der Fehler im Builduser aufgetreten ist, musst Du vorher einchecken.\r\n--\r\n");
                }
            }
        }

        /// <summary>
        /// Single Pattern Implementierung
        /// </summary>
        public static ChangeTracer Instanz
        {
            get
            {
                // Created on first access and reused, so ValidateOnly and the recorded names
                // persist across all callers.
                if (_Instanz == null) _Instanz = new ChangeTracer();
                return _Instanz;
            }
        }
    }

}
