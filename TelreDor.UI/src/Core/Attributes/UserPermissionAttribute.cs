/*
 * Attribute that carries one string key, given at construction and exposed read-only through Key.
 */
using System;

namespace TelreDor.UI.Core.Attributes
{
    public class UserPermissionAttribute : Attribute
    {
        private string _key;

        /// <summary>
        /// Инициализация нового экземпляра класса <see cref="UserPermissionAttribute"/>
        /// </summary>
        /// <param name="key">Уникальный ключ</param>
        public UserPermissionAttribute(string key)
        {
            // The key is stored as given, including null.
            _key = key;
        }

        /// <summary>
        /// Уникальный ключ
        /// </summary>
        public string Key { get { return _key; } }
    }
}
