/*
 * Converts users between domain and data models, passing null through unchanged in both
 * directions.
 */
using Bellelin.Core.Conversion;
using Bellelin.TV.Core;
using Bellelin.TV.DataModel;
using System;

namespace Bellelin.TV.DomainModelServices.Converters
{
    public class UserConverter : IConverter<DomainModel.IUser, DataModel.IUser>, IConverter<DataModel.IUser, DomainModel.IUser>
    {
        DataModel.IUser IConverter<DomainModel.IUser, DataModel.IUser>.Convert(DomainModel.IUser source)
        {
            if (source == null)
                return null;

            // Domain-to-data relies solely on ConvertDecorating, with no hand-built fallback.
            return source.ConvertDecorating<DomainModel.IUser, DataModel.IUser>();
        }

        DomainModel.IUser IConverter<DataModel.IUser, DomainModel.IUser>.Convert(DataModel.IUser source)
        {
            if (source == null)
                return null;

            // Data-to-domain wraps the data user in a new domain User.
            return new DomainModel.User(source);
        }
    }
}
