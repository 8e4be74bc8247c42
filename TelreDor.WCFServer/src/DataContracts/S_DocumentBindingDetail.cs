/*
 * Serializable record of one stored document version: its body, file name and extension, header
 * id, version number and binary Timestamp.
 */
using System;
using System.Data.Linq;

namespace TelreDor.WCFServer.DataContracts
{
    [Serializable]
    public class S_DocumentBindingDetail
    {
        public int Id { get; set; }
        public Binary Timestamp { get; set; }
        public byte[] DocumentBody { get; set; }
        public string FileExt { get; set; }
        public string FileName { get; set; }
        public int DocumentHeaderId { get; set; }
        public int Version { get; set; }
    }
}
