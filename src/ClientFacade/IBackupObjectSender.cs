using System.ServiceModel;
using Enterprise.Common;

namespace BackupServices.ClientFacade
{
    /// <summary>
    /// Выполняет отправку объекта.
    /// </summary>
    [ServiceContract]
    public interface IBackupObjectSender
    {
        /// <summary>
        /// Отправляет карантинный объект на анализ.
        /// </summary>
        /// <param name="metadataId">Идентификатор метаданных карантинного объекта.</param>
        [OperationContract]
        [FaultContract(typeof (HumanReadableException))]
        void SendObjectForAnalysis(long metadataId);

        /// <summary>
        /// Отправляет объект получателям.
        /// </summary>
        /// <param name="metadataId">Идентификатор метаданных карантинного объекта.</param>
        [OperationContract]
        [FaultContract(typeof (HumanReadableException))]
        void SendObjectToRecipients(long metadataId);

        /// <summary>
        /// Отправляет объект на анализ с утверждением о корректном обнаружении.
        /// </summary>
        /// <param name="metadataId">Метаданные карантинного объекта.</param>
        /// <param name="replyToAddress">Reply-To адрес.</param>
        [OperationContract]
        [FaultContract(typeof (HumanReadableException))]
        void SendClaimNotSpamObjectForAnalysis(long metadataId, string replyToAddress);

        /// <summary>
        /// Отправляет объект по пользовательским адресам.
        /// </summary>
        /// <param name="metadataId">Метаданные карантинного объекта.</param>
        /// <param name="recipientAddresses">Список адресов получателей.</param>
        /// <param name="subject">Тема отправляемого сообщения.</param>
        /// <param name="itemDescription">Описание, которое добавится к сообщения перед телом исходного письма.</param>
        [OperationContract]
        [FaultContract(typeof (HumanReadableException))]
        void SendObjectToCustomAddresses(long metadataId, string recipientAddresses, string subject, string itemDescription);
    }
}
