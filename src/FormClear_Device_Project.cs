namespace JalmeMex
{
    /// <summary>
    /// Confirms clearing a project on the unit: Yes deletes it and creates it again, empty.
    /// </summary>
    public class FormClear_Device_Project : FormDelete_Device_Project
    {
        public FormClear_Device_Project(string sProjectName)
            : base("Clear project \"" + sProjectName + "\" on the unit? All its files are deleted and the empty project is created again.", "Clear Project on Unit")
        {
        }
    }
}
