using System.Collections.Generic;
using System.IO;
using BackupServices.ClientFacade.QuarantineBackupMetadata;

namespace BackupServices.ClientFacade
{
    /// <summary>
    /// Обеспечивает выполнения действий с объектами карантинной резервной копии.
    /// </summary>
    public interface IBackupedObjectActionsExecuter
    {
        /// <summary>
        /// Получает поток для объекта по метаданным.
        /// </summary>
        /// <param name="objectMetadata">Метаданные объекта.</param>
        /// <returns>Поток объекта.</returns>
        Stream GetObjectStream(TypedQuarantineMetadata objectMetadata);

        /// <summary>
        /// Выполняет удаление нескольких объектов.
        /// </summary>
        /// <param name="objectMetadatas">Метаданные объектов для выполнения операции.</param>
        void DeleteObjects(IEnumerable<TypedQuarantineMetadata> objectMetadatas);

        /// <summary>
        /// Отправляет карантинный объект на анализ.
        /// </summary>
        /// <param name="objectMetadata">Метаданные карантинного объекта.</param>
        /// <exception cref="System.ArgumentNullException"><c>objectMetadata</c> is <see langword="null" />.</exception>
        void SendObjectForAnalysis(TypedQuarantineMetadata objectMetadata);

        /// <summary>
        /// Отправляет объект получателям.
        /// </summary>
        /// <param name="objectMetadata">Метаданные карантинного объекта.</param>
        /// <exception cref="System.ArgumentNullException"><c>objectMetadata</c> is <see langword="null" />.</exception>
        void SendObjectToRecipients(TypedQuarantineMetadata objectMetadata);

        /// <summary>
        /// Отправляет объект на анализ с утверждением о корректном обнаружении.
        /// </summary>
        /// <param name="objectMetadata">Метаданные карантинного объекта.</param>
        /// <param name="replyToAddress">Reply-To адрес.</param>
        void SendClaimNotSpamObjectForAnalysis(TypedQuarantineMetadata objectMetadata, string replyToAddress);

        /// <summary>
        /// Отправляет объект по пользовательским адресам.
        /// </summary>
        /// <param name="objectMetadata">Метаданные карантинного объекта.</param>
        /// <param name="recipientsAddresses">Список адресов получателей.</param>
        /// <param name="subject">Тема отправляемого сообщения.</param>
        /// <param name="itemDescription">Описание, которое добавится к сообщения перед телом исходного письма.</param>
        void SendObjectToCustomAddresses(TypedQuarantineMetadata objectMetadata, string recipientsAddresses, string subject,
            string itemDescription);
    }
}
