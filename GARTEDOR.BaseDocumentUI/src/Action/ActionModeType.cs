/*
 * Four action modes, passed alongside groups by the size-and-color transfer delegates.
 */
namespace GARTEDOR.BaseDocumentUI.Action
{
    using System;

    public enum ActionModeType
    {
        _add,
        _modify,
        _delete,
        _view
    }
}
