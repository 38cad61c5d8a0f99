/*
 * Scalable view that shows a database name and location and raises a change event with the new
 * text for each.
 */
using System;
using AlraLio.UI.Scalable;

namespace PressToolOptionsEditor.View.DatabaseKeyboard
{
    public interface IDataBaseConnectionView : IScalable
    {
        void SetDatabaseName(string databaseName);

        void SetDatabaseLocation(string databaseLocation);

        event Action<string> DatabaseNameChange;
        event Action<string> DatabaseLocationChange;
    }
}
