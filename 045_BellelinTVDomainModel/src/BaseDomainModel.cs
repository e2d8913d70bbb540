/*
 * Common base for domain models that supplies an ID, PropertyChanged notification through
 * SetProperty, equality and hash code based on the ID, and JSON round-tripping of the ID alone.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using SELTEREL.JSON;
using Bellelin.Core.Identification;

namespace Bellelin.TV.DomainModel
{
    public abstract class BaseDomainModel : IBaseDomainModel
    {
        public virtual string Id { get; set; }

        /// <summary>
        /// Forwards to the virtual Id, so overrides such as Airing's ID from the data model also
        /// apply through the interface.
        /// </summary>
        string IIdentifiable< string >.Id => Id;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged
                ( [CallerMemberName] string propertyName = null )
        {
            PropertyChanged?.Invoke( this, new PropertyChangedEventArgs( propertyName ) );
        }

        /// <summary>
        /// Compares with object.Equals, so nulls compare safely. It returns true only when the
        /// value changed, and callers such as Airing use that result to decide whether to recompute
        /// dependent state.
        /// </summary>
        protected virtual bool SetProperty< T >( ref T storage, 
                                                 T value, 
                                                 [CallerMemberName] 
                                                 string propertyName = null )
        {
            if ( object.Equals( storage, value ) )
            {
                return false;
            }

            storage = value;
            if ( ! string.IsNullOrEmpty( propertyName ) )
            {
                OnPropertyChanged( propertyName );
            }
            return true;
        }

        public virtual bool Equals( IBaseDomainModel other )
        {
            if ( other == null )
            {
                return false;
            }

            // Requires this instance's Id to be non-null, otherwise Id.Equals throws
            // NullReferenceException; a null other returns false.
            return Id.Equals( ( (IIdentifiable< string >) other ).Id );
        }

        public override bool Equals( object obj )
        {
            return Equals( obj as IBaseDomainModel );
        }

        public override int GetHashCode()
        {
            // Consistent with Equals because both use only Id; a null Id throws here as well.
            return this.Id.GetHashCode();
        }

        public IJsonValue Serialize()
        {
            JsonObject jsonObject = JsonObject.CreateJsonObject();

            // Only the ID is written; other state of derived models is not part of this JSON.
            jsonObject.Properties
                .Add( "id", SELTEREL.JSON.JsonSerializer.SerializeValue( this.Id ) );

            return jsonObject;
        }

        public void Deserialize( IJsonValue value )
        {
            JsonObject jsonObject;

            // Both a null value and a non-object JSON value throw InvalidOperationException before
            // the ID is read.
            if ( value == null || ( jsonObject = value.GetObject() ) == null )
            {
                throw new System.InvalidOperationException();
            }

            this.Id = SELTEREL.JSON.JsonSerializer
                .DeserializeStringValue( jsonObject.Properties[ "id" ] );
        }

        #region IEquatable

        bool System.IEquatable< string >.Equals( string other )
        {
            // A null own Id yields false instead of throwing.
            return this.Id?.Equals( other ) ?? false;
        }

        #endregion IEquatable
    }
}
