/*
 * Holds a second kind of record in the same way, with expression-bodied properties that read and
 * write private fields without validation.
 */
namespace Sistema
{
    class DGVVisit
    {
        int Id;
        string  Codigo, Nombre, Cargo, Depto, Adscripcion, Area, Motivo, Depen, Dirig, Hora, Salida, Espera;
        public int Id1 { get => Id; set => Id = value; }

        public string Codigo1 { get => Codigo; set => Codigo = value; }

        public string Nombre1 { get => Nombre; set => Nombre = value; }

        public string Cargo1 { get => Cargo; set => Cargo = value; }

        public string Depto1 { get => Depto; set => Depto = value; }
        
        /// <summary>
        /// Unlike the others, this property's name differs from its field, Adscripcion, so any
        /// rename must keep this pairing.
        /// </summary>
        public string Adscrip1 { get => Adscripcion; set => Adscripcion = value; }

        public string Area1 { get => Area; set => Area = value; }

        public string Motivo1 { get => Motivo; set => Motivo = value; }

        public string Depen1 { get => Depen; set => Depen = value; }

        public string Dirig1 { get => Dirig; set => Dirig = value; }

        /// <summary>
        /// Hora, Salida and Espera are strings, so no time format is checked and no arithmetic is
        /// done here.
        /// </summary>
        public string Hora1 { get => Hora; set => Hora = value; }

        public string Salida1 { get => Salida; set => Salida = value; }

        public string Espera1 { get => Espera; set => Espera = value; }
    }
}
