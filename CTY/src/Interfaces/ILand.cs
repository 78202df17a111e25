namespace CTY.Interfaces
{
    public interface ILand
    {
        /// <summary>
        /// ResetKørteLande clears this flag and SetLandWorked sets it.
        /// </summary>
        bool Worked { get; set; }
    }
}
