using System;
using System.Runtime.Serialization;

namespace BackupServices.ClientFacade.QuarantineBackupMetadata
{
    /// <summary>
    /// Метаданные карантинной резервной копии.
    /// </summary>
    [DataContract]
    public sealed class TypedQuarantineMetadata
    {
        ///<summary>
        /// Returns a <see cref="System.String" /> that represents this instance.
        ///</summary>
        ///<returns>
        /// A <see cref="System.String" /> that represents this instance.
        ///</returns>
        public override string ToString()
        {
            // The payload's own ToString is embedded, so one line carries every payload field. A
            // null Payload prints nothing after "Payload: ".
            return $"{nameof(MetadataId)}: {MetadataId}, " +
                   $"{nameof(Payload)}: {Payload}";
        }

        /// <summary>
        /// Возвращает или задает идентификатор данных.
        /// </summary>
        [DataMember]
        public int MetadataId { get; set; }

        /// <summary>
        /// Возвращает или задает метаданные объекта карантинной резервной копии.
        /// </summary>
        /// <value>Метаданные объекта.</value>
        [DataMember]
        public QuarantineMetadataPayload Payload { get; set; }
    }
}
