-- The database that Sistema reads, its account and one table for each query in src/.
-- Each table has the columns that its SELECT names: INT where the code int.Parses the value,
-- DECIMAL where it double.Parses it, VARCHAR for the rest.
CREATE DATABASE IF NOT EXISTS sistema_usuarios;
CREATE USER IF NOT EXISTS 'usuario'@'localhost' IDENTIFIED BY 'YOUR_PASSWORD';
GRANT ALL PRIVILEGES ON sistema_usuarios.* TO 'usuario'@'localhost';
USE sistema_usuarios;

CREATE TABLE IF NOT EXISTS nombramientos (
    Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY, Codigo INT, Nombre VARCHAR(255),
    Categoria VARCHAR(255), Cargo VARCHAR(255), Departamento VARCHAR(255), Adscripcion VARCHAR(255),
    SalarioD VARCHAR(255), SalarioM VARCHAR(255), Edad VARCHAR(255), Edo_Civil VARCHAR(255),
    Originario VARCHAR(255), No_Casa VARCHAR(255), Calle VARCHAR(255), Colonia VARCHAR(255),
    CURP VARCHAR(255), RFC VARCHAR(255), FechaN VARCHAR(255), FechaA VARCHAR(255),
    DepartamentoCo VARCHAR(255));

CREATE TABLE IF NOT EXISTS vacantes (
    Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY, Posicion INT, Puesto VARCHAR(255),
    Departamento VARCHAR(255), No_Depto VARCHAR(255), Adscripcion VARCHAR(255), Area VARCHAR(255),
    NivelPuesto VARCHAR(255), Salario_Diario VARCHAR(255), Salario_Mensual VARCHAR(255),
    Salario_Anual VARCHAR(255), Aguinaldo VARCHAR(255), PorcDesp VARCHAR(255),
    Despensa_Anual VARCHAR(255), Dia_Servidor VARCHAR(255), DiaPolicia VARCHAR(255),
    Bono_Desp_Fin VARCHAR(255), Comp_Serv VARCHAR(255), SumaAnuales VARCHAR(255),
    Categoria VARCHAR(255), Concepto VARCHAR(255), Concepto_Anual VARCHAR(255),
    Jornada VARCHAR(255), Tipo_Puesto VARCHAR(255), Vigente VARCHAR(255), TipoPago VARCHAR(255));

CREATE TABLE IF NOT EXISTS festivos (
    Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY, Fecha VARCHAR(255), Descripcion VARCHAR(255));

CREATE TABLE IF NOT EXISTS alta_baja_reingreso (
    Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY, Clave VARCHAR(255), Fecha VARCHAR(255));

CREATE TABLE IF NOT EXISTS notificaciones (
    id INT NOT NULL AUTO_INCREMENT PRIMARY KEY, mensaje VARCHAR(255), usuario VARCHAR(255),
    leido VARCHAR(255));

CREATE TABLE IF NOT EXISTS isrmens (
    Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY, LimiteInferior INT, LimiteSuperior VARCHAR(255),
    CuotaFija VARCHAR(255), Porcentaje VARCHAR(255));

CREATE TABLE IF NOT EXISTS citas (
    Area VARCHAR(255), Fecha VARCHAR(255), Hora VARCHAR(255), Nombre VARCHAR(255),
    NumPersonas INT, Asunto VARCHAR(255), Tel VARCHAR(255));

CREATE TABLE IF NOT EXISTS num_circular (
    folio INT, clave VARCHAR(255), fecha VARCHAR(255), dirigido VARCHAR(255),
    concepto VARCHAR(255), elabora_solicita VARCHAR(255));

CREATE TABLE IF NOT EXISTS num_oficios (
    num_oficio INT, clave VARCHAR(255), fecha VARCHAR(255), dirigido VARCHAR(255),
    dependencia VARCHAR(255), asunto VARCHAR(255), elabora_solicita VARCHAR(255));

CREATE TABLE IF NOT EXISTS historial_salarios (
    Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY, Diario2021 DECIMAL(12,2), Mensual2021 DECIMAL(12,2),
    Diario2022 DECIMAL(12,2), Mensual2022 DECIMAL(12,2), Diario2023 DECIMAL(12,2),
    Mensual2023 DECIMAL(12,2), Diario2024 DECIMAL(12,2), Mensual2024 DECIMAL(12,2));

CREATE TABLE IF NOT EXISTS reingreso (
    Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY, Codigo INT, Posicion VARCHAR(255),
    Nombre VARCHAR(255), Puesto VARCHAR(255), Departamento VARCHAR(255), Adscripcion VARCHAR(255),
    Area VARCHAR(255), Fecha_Reingreso VARCHAR(255));

CREATE TABLE IF NOT EXISTS dteconbaja (
    Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY, Codigo INT, Posicion VARCHAR(255),
    Nombre VARCHAR(255), Puesto VARCHAR(255), Departamento VARCHAR(255), Adscripcion VARCHAR(255),
    Area VARCHAR(255), Fecha_Baja VARCHAR(255), Antiguedad VARCHAR(255), Motivo_Baja VARCHAR(255),
    MontoOtorgadoPorBaja VARCHAR(255), Reingreso VARCHAR(255));

CREATE TABLE IF NOT EXISTS licencias (
    Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY, codigo VARCHAR(255), Posicion VARCHAR(255),
    Nombre VARCHAR(255), Puesto VARCHAR(255), Departamento VARCHAR(255), Adscripcion VARCHAR(255),
    Area VARCHAR(255), TipoLicencia VARCHAR(255), EmpleadoCubre VARCHAR(255),
    FechaInicio VARCHAR(255), FechaFin VARCHAR(255), AltaEmpleadoC VARCHAR(255));

CREATE TABLE IF NOT EXISTS creditos (
    Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY, Codigo VARCHAR(255), Posicion VARCHAR(255),
    Nombre VARCHAR(255), Puesto VARCHAR(255), Departamento VARCHAR(255), Adscripcion VARCHAR(255),
    Area VARCHAR(255), CreditoAyudate VARCHAR(255), DescuentoSSPM VARCHAR(255),
    DescuentoSITAL VARCHAR(255), CuotaSindicalSITAL VARCHAR(255), DescuentoSEDE VARCHAR(255));

CREATE TABLE IF NOT EXISTS comisionados (
    Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY, Codigo VARCHAR(255), Posicion VARCHAR(255),
    Puesto VARCHAR(255), Nombre VARCHAR(255), Departamento VARCHAR(255), Adscripcion VARCHAR(255),
    Area VARCHAR(255), PuestoCo VARCHAR(255), DeptoCo VARCHAR(255), AdscripCo VARCHAR(255),
    AreaCo VARCHAR(255), FechaIn VARCHAR(255), FechaFn VARCHAR(255), Vigente VARCHAR(255));

CREATE TABLE IF NOT EXISTS visitas (
    Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY, Codigo VARCHAR(255), Nombre VARCHAR(255),
    Cargo VARCHAR(255), Depto VARCHAR(255), Adscripcion VARCHAR(255), Area VARCHAR(255),
    Motivo VARCHAR(255), Depen VARCHAR(255), Dirig VARCHAR(255), Hora VARCHAR(255),
    Salida VARCHAR(255), Espera VARCHAR(255), Fecha VARCHAR(255));

CREATE TABLE IF NOT EXISTS solicitudes (
    Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY, Codigo VARCHAR(255), Nombre VARCHAR(255),
    Cargo VARCHAR(255), Dependen VARCHAR(255), Adscrip VARCHAR(255), Area VARCHAR(255),
    Recibi VARCHAR(255), Recibe VARCHAR(255), Asunto VARCHAR(255), FechaIn VARCHAR(255),
    FechaFin VARCHAR(255), FechaReg VARCHAR(255), Dias VARCHAR(255), Folio VARCHAR(255),
    Dirig VARCHAR(255), Obs VARCHAR(255), Mes VARCHAR(255));

CREATE TABLE IF NOT EXISTS puntual (
    Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY, Codigo INT, Nombre VARCHAR(255),
    FechaNac VARCHAR(255), Edad VARCHAR(255), FechaIngreso VARCHAR(255), No_Depto INT,
    Departamento VARCHAR(255), Adscripcion VARCHAR(255), NivelPuesto VARCHAR(255), Tipo VARCHAR(255),
    Categoria VARCHAR(255), Concepto VARCHAR(255), Concepto_Anual VARCHAR(255),
    TipoPago VARCHAR(255), Salario_Diario VARCHAR(255), Puesto VARCHAR(255),
    DepartamentoCo VARCHAR(255), Licencia VARCHAR(255));

CREATE TABLE IF NOT EXISTS sociales (
    Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY, Codigo VARCHAR(255), Posicion VARCHAR(255),
    Alta VARCHAR(255), Paterno VARCHAR(255), Materno VARCHAR(255), Nombre VARCHAR(255),
    TipoPeriodo VARCHAR(255), TipoContrato VARCHAR(255), BaseCotizacion VARCHAR(255),
    FechaNac VARCHAR(255), Edad VARCHAR(255), Genero VARCHAR(255), EdoCivil VARCHAR(255),
    Hijos VARCHAR(255), Domicilio VARCHAR(255), Colonia VARCHAR(255), Localidad VARCHAR(255),
    CP VARCHAR(255), RFC VARCHAR(255), CURP VARCHAR(255), NSS VARCHAR(255), TipoSangre VARCHAR(255),
    Telefono VARCHAR(255), Email VARCHAR(255), CtoEmergencia VARCHAR(255),
    TelEmergencia VARCHAR(255), DomicilioActual VARCHAR(255), Escolaridad VARCHAR(255),
    FechaBase VARCHAR(255), TipoBase VARCHAR(255));

CREATE TABLE IF NOT EXISTS economicos (
    Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY, Codigo INT, Posicion INT, No_Depto INT,
    Nombre VARCHAR(255), Puesto VARCHAR(255), Adscripcion VARCHAR(255), Departamento VARCHAR(255),
    Area VARCHAR(255), NivelPuesto VARCHAR(255), Fecha_Ingreso VARCHAR(255),
    Salario_Diario VARCHAR(255), Salario_Mensual VARCHAR(255), Salario_Anual VARCHAR(255),
    Aguinaldo VARCHAR(255), PorcDesp VARCHAR(255), Despensa_Anual VARCHAR(255),
    Dia_Servidor VARCHAR(255), DiaPolicia VARCHAR(255), Bono_Desp_Fin VARCHAR(255),
    Comp_Serv VARCHAR(255), BonoPunt VARCHAR(255), MontoPuntualidad VARCHAR(255),
    Bono_Antig VARCHAR(255), SumaAnuales VARCHAR(255), Categoria VARCHAR(255), Concepto VARCHAR(255),
    Concepto_Anual VARCHAR(255), Jornada VARCHAR(255), Tipo_Puesto VARCHAR(255),
    Sindicalizado VARCHAR(255), Vigente VARCHAR(255), TipoPago VARCHAR(255), Antig VARCHAR(255),
    TipoEmp VARCHAR(255), TipoRegimen VARCHAR(255));
