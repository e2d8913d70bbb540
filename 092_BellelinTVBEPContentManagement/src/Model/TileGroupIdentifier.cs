/*
 * Bundles a hub response with its swimlane definition, a UI language, a screen type and a group id
 * into one immutable identifier. Each value is exposed only through an explicit IContainer
 * implementation, so callers must view the identifier as the matching IContainer type to read it.
 */
using System;
using Bellelin.BTA.Model;
using Bellelin.BTA.SDK.Services.Nte2Hub;
using Bellelin.Core.Container;

namespace Bellelin.TV.BEPContentManagement.Model
{
    public sealed class TileGroupIdentifier
        : IContainer<Tuple<BTAResponseGetNte2Hub, T_SwimlaneDef>>
            , IContainer<Fc_ApGroupId>
            , IContainer<UILanguage>
            , IContainer<Screen>
    {
        private readonly Tuple<BTAResponseGetNte2Hub, T_SwimlaneDef> _BtaData;
        private readonly UILanguage _UiLanguage;
        private readonly Screen _ScreenType;
        private readonly Fc_ApGroupId _GroupId;
        Tuple<BTAResponseGetNte2Hub, T_SwimlaneDef> IContainer<Tuple<BTAResponseGetNte2Hub, T_SwimlaneDef>>.ContainedItem => _BtaData;
        UILanguage IContainer<UILanguage>.ContainedItem => _UiLanguage;
        Screen IContainer<Screen>.ContainedItem => _ScreenType;
        Fc_ApGroupId IContainer<Fc_ApGroupId>.ContainedItem => _GroupId;

        /// <summary>
        /// All four values are required; a null for any of them throws ArgumentNullException.
        /// </summary>
        internal TileGroupIdentifier(Tuple<BTAResponseGetNte2Hub, T_SwimlaneDef> btaData, UILanguage language, Screen screenType,
            Fc_ApGroupId groupId)
        {
            _BtaData = btaData ?? throw new ArgumentNullException(nameof(btaData));
            _UiLanguage = language ?? throw new ArgumentNullException(nameof(language));
            _ScreenType = screenType ?? throw new ArgumentNullException(nameof(screenType));
            _GroupId = groupId ?? throw new ArgumentNullException(nameof(groupId));
        }
    }
}
