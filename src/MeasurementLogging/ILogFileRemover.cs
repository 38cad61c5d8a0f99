/*
 * Removes old log folders and returns how many were removed; GeneralModel holds its remover
 * through this interface.
 */
namespace PressToolOptionsEditor.MeasurementLogging
{
    public interface ILogFileRemover
    {
        int RemoveLogFiles();
    }
}
