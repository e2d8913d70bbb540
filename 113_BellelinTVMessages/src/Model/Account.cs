/*
 * Account model whose Equals and GetHashCode only call BaseObject's, so accounts compare by Id.
 */
using System;

namespace Bellelin.TV.Messages.Model
{
    public class Account : BaseObject
    {
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
