using System;
using System.Xml.Serialization;
using Enterprise.Common.Collections;
using Enterprise.Common.XmlSerialization;

namespace BackupServices.ClientFacade.QuarantineBackupMetadata
{
    /// <summary>
    /// Метаданные карантинной резервной копии.
    /// </summary>
    [Serializable]
    [XmlRoot("Metadata")]
    public sealed class QuarantineMetadataPayload
    {
        /// <summary>
        /// Имя столбца таблицы, в котором сохраняется имя вируса.
        /// </summary>
        /// <remarks>Это константа, потому что некоторые URD-методы ее используют.</remarks>
        public const string VirusColumnName = "Virus";

        /// <summary>
        /// Most strings use backing fields so their setters can strip characters that are invalid
        /// in XML before storing, which keeps the payload serializable. _headers keeps the raw
        /// value, and it is normalized only when read.
        /// </summary>
        private string _subject, _fromAddress, _toAddresses, _ccAddresses, _objectName, _threat, _path, _headers;

        /// <summary>
        /// Initializes a new instance of the <see cref="QuarantineMetadataPayload" /> class.
        /// </summary>
        public QuarantineMetadataPayload()
        {
            // Every string starts empty rather than null, so a fresh payload serializes as empty
            // elements and ToString shows no missing values. Fields not set here keep their
            // defaults: DateTime.MinValue, Guid.Empty, a null SenderType, and 0 for the enums,
            // which means Verdict AntispamNotDetected, Type Message and Source Antispam.
            Subject = string.Empty;
            FromAddress = string.Empty;
            ToAddresses = string.Empty;
            CcAddresses = string.Empty;
            ObjectName = string.Empty;
            Threat = string.Empty;
            Path = string.Empty;
            VirtualServerName = string.Empty;
            ClusterName = string.Empty;
            ServerHostName = string.Empty;
            Headers = string.Empty;
            MessageId = string.Empty;
            Keywords = string.Empty;
        }

        /// <summary>
        /// Возвращает идентификатор сообщения для почты.
        /// </summary>
        /// <value>Идентификатор сообщения для почты.</value>
        [XmlElement("StoreObjectID")]
        public Guid StoreObjectId { get; set; }

        /// <summary>
        /// Возвращает Идентификатор сообщения.
        /// </summary>
        /// <value>Идентификатор сообщения.</value>
        public string MessageId { get; set; }

        /// <summary>
        /// Возвращает время, когда объект был послан (с часового пояса, дающего данные в GMT для UTC).
        /// </summary>
        public DateTime TimeSent { get; set; }

        /// <summary>
        /// Возвращает или задает тему сообщения.
        /// </summary>
        /// <value>Тема сообщения.</value>
        public string Subject
        {
            get { return _subject; }
            // The text is cleaned on every assignment, so a subject taken from mail can be written
            // into the XML payload. Unlike Path, a null value is not replaced with empty here.
            set { _subject = value.RemoveInvalidXmlCharacters(); }
        }

        /// <summary>
        /// Возвращает или задает вердикт, отнесённый к объекту.
        /// </summary>
        /// <value>Код вердикта.</value>
        /// <seealso cref="VerdictCodes" />
        public VerdictCodes Verdict { get; set; }

        /// <summary>
        /// Возвращает или задает почтовый адрес отправителя.
        /// </summary>
        /// <value>Почтовый адрес.</value>
        public string FromAddress
        {
            get { return _fromAddress; }
            set { _fromAddress = value.RemoveInvalidXmlCharacters(); }
        }

        /// <summary>
        /// Возвращает или задает почтовые адреса получателей.
        /// </summary>
        /// <value>Список почтовых адресов.</value>
        public string ToAddresses
        {
            get { return _toAddresses; }
            set { _toAddresses = value.RemoveInvalidXmlCharacters(); }
        }

        /// <summary>
        /// Возвращает или задает почтовые адреса получателей в копии.
        /// </summary>
        /// <value>Список почтовых адресов.</value>
        public string CcAddresses
        {
            get { return _ccAddresses; }
            set { _ccAddresses = value.RemoveInvalidXmlCharacters(); }
        }

        /// <summary>
        /// Возвращает или задает размер объекта в байтах.
        /// </summary>
        /// <value>Размер объекта в байтах.</value>
        public long Size { get; set; }

        /// <summary>
        /// Возвращает или задает тип объекта.
        /// </summary>
        /// <value>Тип объекта.</value>
        public MetadataType Type { get; set; }

        /// <summary>
        /// Возвращает или задает имя объекта.
        /// </summary>
        /// <value>Имя объекта.</value>
        public string ObjectName
        {
            get { return _objectName; }
            set { _objectName = value.RemoveInvalidXmlCharacters(); }
        }

        /// <summary>
        /// Возвращает или задает название угрозы, отнесённой к объекту.
        /// </summary>
        /// <value>Название угрозы.</value>
        [XmlElement("Virus")]
        public string Threat
        {
            // The element is named Virus, the same text as VirusColumnName, so the stored name
            // differs from the property name.
            get { return _threat; }
            set { _threat = value.RemoveInvalidXmlCharacters(); }
        }

        /// <summary>
        /// Возвращает или задает имя почтового ящика, из которого получен объект.
        /// </summary>
        public string Path
        {
            get { return _path; }
            // Null becomes empty, invalid characters are removed, and then each doubled backslash
            // collapses to one in a single pass. For example, Mailbox\\Inbox becomes
            // Mailbox\Inbox, and three backslashes become two.
            set { _path = (value ?? string.Empty).RemoveInvalidXmlCharacters('\\').Replace(@"\\", @"\"); }
        }

        /// <summary>
        /// Возвращает или задает время, когда объект был получен на внешний (с любыми часовыми поясами, дающими данные в GMT для UTC).
        /// </summary>
        public DateTime TimeReceived { get; set; }

        /// <summary>
        /// Возвращает или задает время добавления объекта в базу данных Карантина (локальное серверное время).
        /// </summary>
        public DateTime TimeAdded { get; set; }

        /// <summary>
        /// Gets or sets the engine database creation time.
        /// </summary>
        /// <value>
        /// The engine database creation time.
        /// </value>
        public DateTime EngineDatabaseCreationTime { get; set; }

        /// <summary>
        /// Возвращает или задает источник отправки объекта.
        /// </summary>
        public MetadataSource Source { get; set; }

        /// <summary>
        /// Возвращает или задает имя службы кластера, в рамках которой происходит работа программы, или null если программа работает не в рамках службы кластера.
        /// </summary>
        public string VirtualServerName { get; set; }

        /// <summary>
        /// Возвращает или задает имя кластера, в контексте которого работает продукт, либо <see langword="null" /> если продукт работает не в контексте кластера.
        /// </summary>
        public string ClusterName { get; set; }

        /// <summary>
        /// Возвращает или задает имя хоста, на котором работает программа. Если продукт установлен в контексте кластера и не может определить имя хоста текущего сервера, этот метод вернет null.
        /// </summary>
        public string ServerHostName { get; set; }

        /// <summary>
        /// Возвращает или задает идентификатор сервера, на котором работает программа.
        /// </summary>
        public Guid InstallationId { get; set; }

        /// <summary>
        /// Возвращает или задает заголовки сообщения или <see langword="null" />, если объект не является электронным сообщением.
        /// </summary>
        public string Headers
        {
            // Every read splits on CR and LF, drops empty pieces, and rejoins with
            // Environment.NewLine, so blank lines vanish and line endings are unified. For
            // example, "A\r\n\r\nB" reads as "A", NewLine, "B". Null stays null. The serializer
            // reads through this getter, so the XML holds the normalized form.
            get { return _headers?.Split(new[] {'\r', '\n'}, StringSplitOptions.RemoveEmptyEntries).JoinToString(Environment.NewLine); }
            set { _headers = value; }
        }

        /// <summary>
        /// Возвращает или задает тип отправителя сообщения
        /// </summary>
        public SenderType? SenderType { get; set; }

        /// <summary>
        /// Возвращает или задает список ключевых слов через запятую.
        /// </summary>
        public string Keywords { get; set; }

        /// <summary>
        /// Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String" /> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // Fields are joined with ", ", with no separator after Keywords. Headers appear in
            // their normalized form, and dates are formatted with the current culture.
            return string.Format(@"{0}: {1}, ", nameof(StoreObjectId), StoreObjectId) +
                   string.Format(@"{0}: {1}, ", nameof(MessageId), MessageId) +
                   string.Format(@"{0}: {1}, ", nameof(TimeSent), TimeSent) +
                   string.Format(@"{0}: {1}, ", nameof(Subject), Subject) +
                   string.Format(@"{0}: {1}, ", nameof(Verdict), Verdict) +
                   string.Format(@"{0}: {1}, ", nameof(FromAddress), FromAddress) +
                   string.Format(@"{0}: {1}, ", nameof(ToAddresses), ToAddresses) +
                   string.Format(@"{0}: {1}, ", nameof(CcAddresses), CcAddresses) +
                   string.Format(@"{0}: {1}, ", nameof(Size), Size) +
                   string.Format(@"{0}: {1}, ", nameof(Type), Type) +
                   string.Format(@"{0}: {1}, ", nameof(ObjectName), ObjectName) +
                   string.Format(@"{0}: {1}, ", nameof(Threat), Threat) +
                   string.Format(@"{0}: {1}, ", nameof(Path), Path) +
                   string.Format(@"{0}: {1}, ", nameof(TimeReceived), TimeReceived) +
                   string.Format(@"{0}: {1}, ", nameof(TimeAdded), TimeAdded) +
                   string.Format(@"{0}: {1}, ", nameof(EngineDatabaseCreationTime), EngineDatabaseCreationTime) +
                   string.Format(@"{0}: {1}, ", nameof(Source), Source) +
                   string.Format(@"{0}: {1}, ", nameof(VirtualServerName), VirtualServerName) +
                   string.Format(@"{0}: {1}, ", nameof(ClusterName), ClusterName) +
                   string.Format(@"{0}: {1}, ", nameof(ServerHostName), ServerHostName) +
                   string.Format(@"{0}: {1}, ", nameof(InstallationId), InstallationId) +
                   string.Format(@"{0}: {1}, ", nameof(Headers), Headers) +
                   string.Format(@"{0}: {1}, ", nameof(SenderType), SenderType) +
                   string.Format(@"{0}: {1}", nameof(Keywords), Keywords);
        }
    }
}
