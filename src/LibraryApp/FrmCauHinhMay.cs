namespace LibraryApp
{
    public static class FrmCauHinhMay
    {
        /// <summary>The modules of the hospital system; a report layout is stored per module.</summary>
        public enum HopitalModule { ModuleTiepDon, Ordinal, QMS, CLS, PhuSan }
    }
}
