namespace TelreDor.WCFServer.DataContracts
{
	public class V_SMTPSettings
	{
		/// <summary>
		/// Smtp-сервер
		/// </summary>
		public string Host { get; set; }

		/// <summary>
		/// логин
		/// </summary>
		public string Login { get; set; }

		/// <summary>
		/// пароль
		/// </summary>
		public string Password { get; set; }

		/// <summary>
		/// Порт
		/// </summary>
		public int? Port { get; set; }

		/// <summary>
		/// SSL подключение
		/// </summary>
		public bool? EnableSsl { get; set; }
	} 
}
