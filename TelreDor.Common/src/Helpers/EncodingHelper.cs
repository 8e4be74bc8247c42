/*
 * Reads a text file whose encoding is not declared and turns its text into a UTF-8 memory stream
 * for readers such as XmlReader. The bytes are loaded whole and a UTF-8 byte order mark is
 * stripped. Otherwise every byte above 0x7F is checked against UTF-8 multi-byte patterns: the
 * first mismatch decodes the whole file as code page 1251, and a file that passes decodes as
 * UTF-8. The public methods chain GetEncodedFileString into GetUTF8MemoryStream.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace TelreDor.Common.Helpers
{
    public static class EncodingHelper
    {
        /// <summary>
        /// Чтение текстового файла с определением кодировки.
        /// </summary>
        /// <param name="filePath">Путь к текстовому файлу.</param>
        /// <returns>Содержимое файла в виде строки.</returns>
        private static String GetEncodedFileString(String filePath)
        {
            // The stream opened here is closed when the BinaryReader in the overload below is
            // disposed.
            return GetEncodedFileString(File.OpenRead(filePath));
        }

        private static String GetEncodedFileString(FileStream stream)
        {
            Byte[] bytes = null;
            using (BinaryReader binReader = new BinaryReader(stream))
            {
                bytes = binReader.ReadBytes((Int32)binReader.BaseStream.Length);
            }
            try
            {
                // Analyze the byte array
                if (bytes.Length > 2 &&
                    bytes[0] == 0xef && bytes[1] == 0xbb && bytes[2] == 0xbf)
                {
                    // A file holding only the three mark bytes yields null, which
                    // GetUTF8MemoryStream turns into an empty stream.
                    if (bytes.Length != 3)
                        return Encoding.UTF8.GetString(bytes, 3, bytes.Length - 3);
                    else
                        return null;
                }

                Int32 i;
                for (i = 0; i < bytes.Length; i++)
                {
                    if (bytes[i] > 0x7F)
                    {
                        // A 110xxxxx lead byte needs one 10xxxxxx continuation byte; for example
                        // D0 9F passes, while D0 20 sends the file to code page 1251.
                        if ((bytes[i] >> 5) == 0x06)
                        {
                            // The bounds test treats a lead byte in the last position as a
                            // mismatch instead of reading past the array.
                            if (i > bytes.Length - 2 ||
                                (bytes[i + 1] >> 6) != 0x02)
                                return Encoding.GetEncoding(1251).GetString(bytes);

                            // Skips the continuation byte already checked; the loop's own
                            // increment then moves to the next candidate byte.
                            i++;
                        }
                        else if ((bytes[i] >> 4) == 0x0E)
                        {
                            // A 1110xxxx lead byte needs two continuation bytes.
                            if (i > bytes.Length - 3 ||
                                (bytes[i + 1] >> 6) != 0x02 ||
                                (bytes[i + 2] >> 6) != 0x02)
                                return Encoding.GetEncoding(1251).GetString(bytes);

                            i += 2;
                        }
                        else if ((bytes[i] >> 3) == 0x1E)
                        {
                            // A 11110xxx lead byte needs three continuation bytes.
                            if (i > bytes.Length - 4 ||
                                (bytes[i + 1] >> 6) != 0x02 ||
                                (bytes[i + 2] >> 6) != 0x02 ||
                                (bytes[i + 3] >> 6) != 0x02)
                                return Encoding.GetEncoding(1251).GetString(bytes);

                            i += 3;
                        }
                        else
                        {
                            // Any other byte above 0x7F, such as a stray 10xxxxxx continuation
                            // byte or a byte from F8 up, cannot start a UTF-8 sequence.
                            return Encoding.GetEncoding(1251).GetString(bytes);
                        }
                    }
                }
            }
            catch
            {
            }

            // Reached when every multi-byte sequence is well formed or an exception was swallowed
            // above; pure ASCII files also end here.
            return Encoding.UTF8.GetString(bytes);
        }


        /// <summary>
        /// Определение кодировки файла и сохранение в МемораСтрим. Нужно если далее работаете например с
        /// XmlReader.
        /// </summary>
        /// <param name="fileName">Имя файла.</param>
        /// <returns>MemoryStream.</returns>
        public static MemoryStream GetUTF8MemoryStreamFromFile(String fileName)
        {
            String text = GetEncodedFileString(fileName);
            return GetUTF8MemoryStream(text);
        }

        /// <summary>
        /// Определение кодировки файла и сохранение в МемораСтрим. Нужно если далее работаете например с
        /// XmlReader.
        /// </summary>
        /// <param name="stream">Поток с файлом.</param>
        /// <returns>MemoryStream.</returns>
        public static MemoryStream GetUTF8MemoryStreamFromFile(FileStream stream)
        {
            String text = GetEncodedFileString(stream);
            return GetUTF8MemoryStream(text);
        }

        /// <summary>
        /// Получение потока в кодировке UTF8 с содержимым файла
        /// </summary>
        /// <param name="encodedFileBody">Содержимое файла</param>
        /// <returns>Поток с данными в кодировке UTF8</returns>
        public static MemoryStream GetUTF8MemoryStream(String encodedFileBody)
        {
            MemoryStream stream = new MemoryStream();
            // Null or empty text gives an empty stream at position zero; otherwise the stream is
            // rewound after writing so readers start at the first byte, and no byte order mark is
            // written.
            if (!String.IsNullOrEmpty(encodedFileBody))
            {
                Byte[] bytes = Encoding.UTF8.GetBytes(encodedFileBody);
                stream.Write(bytes, 0, bytes.Length);
                stream.Flush();
                stream.Position = 0;
            }
            return stream;
        }
    }
}
