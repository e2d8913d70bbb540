/*
 * User model that adds nothing beyond passing the id to its base.
 */
namespace Bellelin.TV.DataModel {
    public class User : BaseDataModel, IUser {

        public User(string id) : base(id) { }
    }
}
