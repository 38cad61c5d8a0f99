/*
 * Instrument options: the handheld model and the forced colour bar alignment. The alignment is
 * written as the text the caller passes and read back as the enum.
 */
namespace ATSIICore
{
    public interface IInstrumentOptions
    {
        EHandheldType GetHandheldModel();
        void SetHandheldModel(EHandheldType handheldType);
        ColorBar.EAlignment GetForceAlignmentSetting();
        void SetForceAlignment(string alignment);
    }

    public class InstrumentOptions : IniFile, IInstrumentOptions
    {
        private const string Section = "Instrument";

        public InstrumentOptions(string filePath) : base(filePath)
        {
        }

        public EHandheldType GetHandheldModel()
        {
            return GetEnum(Section, "HandheldModel", EHandheldType.EXACT);
        }

        public void SetHandheldModel(EHandheldType handheldType)
        {
            SetEnum(Section, "HandheldModel", handheldType);
        }

        public ColorBar.EAlignment GetForceAlignmentSetting()
        {
            return GetEnum(Section, "ForceAlignment", ColorBar.EAlignment.AUTOMATIC);
        }

        public void SetForceAlignment(string alignment)
        {
            SetString(Section, "ForceAlignment", alignment);
        }
    }
}
