/*
 * Reads a whole file into a string with the given encoding, which a byte-order mark in the file
 * overrides. The reader is closed by using even when reading fails, and errors are rethrown to the
 * caller.
 */
using System;
using System.IO;
using System.Text;

namespace ReadingFile
{
    class FileReader
    {
        string _path;
        Encoding _encoding;

        public FileReader(string path, Encoding encoding)
        {
            _path = path;
            _encoding = encoding;
        }

        public string Read()
        {
            string text = string.Empty;

            try
            {
                using (StreamReader sr = new StreamReader(_path, _encoding))
                {
                    text = sr.ReadToEnd();


                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return text;
        }
    }
}
