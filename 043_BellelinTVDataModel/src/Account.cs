/*
 * Account model holding an id and an account number, with JSON round-tripping layered on
 * BaseDataModel. Serialize lets the base write "id" and then adds "accountNumber". Deserialize
 * lets the base read and check "id" before it reads the number.
 */
using System;
using Selberio.Core;
using SELTEREL.JSON;

namespace Bellelin.TV.DataModel
{
    public class Account : BaseDataModel, IAccount, ISerializable<IJsonValue>
    {
        private string _AccountNumber;

        public Account(string id, string accountNumber) : base(id)
        {
            _AccountNumber = accountNumber;
        }

        /// <summary>
        /// Protected and virtual: outside code reads the number through IAccount.AccountNumber,
        /// which calls this getter, so an override changes what both that view and Serialize
        /// return.
        /// </summary>
        protected virtual string AccountNumber
        {
            get
            {
                return _AccountNumber;
            }
        }

        string IAccount.Id
        {
            get
            {
                return Id;
            }
        }

        string IAccount.AccountNumber
        {
            get
            {
                return AccountNumber;
            }
        }

        #region ISerializable members

        IJsonValue ISerializable<IJsonValue>.Serialize()
        {
            // If the base result is not a JsonObject, the cast gives null, no number is added and
            // null is returned.
            JsonObject jsonObject = base.Serialize() as JsonObject;

            if (jsonObject != null)
            {
                jsonObject.Properties.Add("accountNumber", JsonSerializer.SerializeValue(AccountNumber));
            }

            return jsonObject;
        }

        void ISerializable<IJsonValue>.Deserialize(IJsonValue value)
        {
            // The base call already throws InvalidOperationException on null or non-object input,
            // so the check below is a second guard before "accountNumber" is read.
            base.Deserialize(value);

            JsonObject jsonObject = value?.GetObject();

            if (jsonObject == null)
            {
                throw new InvalidOperationException();
            }

            _AccountNumber = JsonSerializer.DeserializeStringValue(jsonObject.Properties["accountNumber"]);
        }

        #endregion
    }
}
