/*
 * Returns the current account's user type asynchronously.
 */
using DrabeTec.Host.Common.Enums;
using System.Threading.Tasks;

namespace DrabeTec.Host.Common.Providers.Interfaces;

public interface IAccountInformationProvider
{
    Task<UserType> GetUserType();
}
