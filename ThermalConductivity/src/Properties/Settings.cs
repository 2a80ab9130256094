using System;
using System.Security.Cryptography;
using System.Text;

namespace ThermalConductivity.Properties
{
    internal sealed partial class Settings
    {
        /// <summary>
        /// Пароль FTP-сервера. В файле настроек (Password) хранится зашифрованным для текущего
        /// пользователя (DPAPI); пароль, записанный прежде открытым текстом, читается как есть и
        /// шифруется при следующем сохранении настроек.
        /// </summary>
        public string FtpPassword
        {
            get
            {
                try
                {
                    return Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(Password), null, DataProtectionScope.CurrentUser));
                }
                catch (Exception ex) when (ex is FormatException || ex is CryptographicException)
                {
                    return Password;
                }
            }
            set
            {
                Password = Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(value), null, DataProtectionScope.CurrentUser));
            }
        }
    }
}
