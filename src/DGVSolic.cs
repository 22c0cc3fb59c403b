/*
 * Holds one record as private fields, each exposed through a public property whose getter and
 * setter pass the value through with no check or conversion. Every value except Id is text, so the
 * class enforces no format, range or non-null rule. Callers fill it by setting the properties and
 * read it back the same way.
 */
namespace Sistema
{
    class DGVSolic
    {
        /// <summary>
        /// Stays 0 until Id1 is set, because an int field starts at 0.
        /// </summary>
        int Id;
        /// <summary>
        /// These string fields start as null until their property is set, and empty or null values
        /// are kept exactly as given.
        /// </summary>
        string Codigo, Nombre, Cargo, Dependen, Adscrip, Area,Recibi,Recibe,Asunto,FechaIn,FechaFin,FechaReg,Dias;
        string Folio, Dirig, Obs, Mes;
        /// <summary>
        /// Each property wraps the field with the same name minus the trailing 1.
        /// </summary>
        public int Id1
        {
            get { return Id; }
            set { Id = value; }
        }
        public string Codigo1{
            get { return Codigo; }
            set { Codigo = value; }
        }
        public string Nombre1
        {
            get { return Nombre; }
            set { Nombre = value; }
        }
        public string Cargo1 {
            get { return Cargo; }
            set { Cargo = value; }
        }
        public string Dependen1{
            get { return Dependen; }
            set { Dependen = value; }
        }
        public string Adscrip1
        {
            get { return Adscrip; }
            set { Adscrip = value; }
        }
        public string Recibi1
        {
            get { return Recibi; }
            set { Recibi = value; }
        }
        public string Recibe1 {
            get { return Recibe; }
            set { Recibe = value; }
        }
        public string Asunto1 {
            get { return Asunto; }
            set { Asunto = value; }
        }
        /// <summary>
        /// The dates and Dias are plain strings, so nothing here parses them or checks Dias against
        /// FechaIn and FechaFin, and callers must keep them consistent.
        /// </summary>
        public string FechaIn1 {
            get { return FechaIn; }
            set { FechaIn = value; }
        }
        public string FechaFin1{
            get { return FechaFin; }
            set { FechaFin = value; }
        }
        public string FechaReg1 {
            get { return FechaReg; }
            set { FechaReg = value; }
        }
        public string Dias1 {
            get { return Dias; }
            set { Dias = value; }
        }
        public string Folio1 {
            get { return Folio; }
            set { Folio = value; }

        }
        public string Dirig1{
            get { return Dirig; }
            set { Dirig = value; }
        }
        public string Obs1 {
            get { return Obs; }
            set { Obs = value; }
        }
        public string Mes1{
            get { return Mes; }
            set { Mes = value; }
        }
        public string Area1{
            get { return Area; }
            set { Area = value; }
        }


    }
}
