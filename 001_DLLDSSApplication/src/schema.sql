CREATE TABLE Location (Id INTEGER PRIMARY KEY AUTOINCREMENT, Place TEXT, Latitude TEXT, Longitude TEXT, Altitude REAL);
CREATE TABLE Climate (Id INTEGER PRIMARY KEY AUTOINCREMENT, id_location INT, Year TEXT, Date DATETIME, DOY INT, Tmax REAL, Tmin REAL, Tmean REAL, HRmax REAL, HRmin REAL, Routside REAL, TR REAL);
CREATE TABLE Crop (Id INTEGER PRIMARY KEY AUTOINCREMENT, Id_location INT, Cultivo TEXT, Description TEXT);
CREATE TABLE Crop_Parameter (Id INTEGER PRIMARY KEY AUTOINCREMENT, id_crop INT, id_location INT, basetemperature REAL,
  initialfractionofinterceptedpar REAL, maximumfractionofinterceptedpar REAL, fractionofinterceptedparatmaturity REAL,
  relativethermaltimetoreachhalfmaximumfractioninterceptedparperiod1 REAL, cumulativethermaltimeatmaximumparinterceptcion REAL,
  cumulativethemaltimeatthebeginningofcanopysenescence REAL, cumulativethermaltimeatphysiologicalmaturity REAL,
  shapecoefficientperiod1 REAL, shapecoefficientperiod2 REAL, relativethermaltimetoreachhalfmaximumfractioninterceptedparperiod2 REAL,
  rue REAL, rue1 REAL, rue2 REAL, thermaltimesenescenceperiod REAL, CTTendofgrowth REAL, kcini REAL, kcmax REAL, kcend REAL,
  nitrogencoefficienta REAL, nitrogencoefficientb REAL, KcSlopeCorrection REAL);
CREATE TABLE Manure (Id INTEGER PRIMARY KEY AUTOINCREMENT, id_location INT, Source TEXT, rate_m_1 REAL, rate_m_2 REAL, rate_m_3 REAL,
  rate_m_4 REAL, a REAL, b REAL, R2 REAL, DM REAL, totalNindrymanure REAL, manuredensity REAL);
CREATE TABLE Soil (Id INTEGER PRIMARY KEY AUTOINCREMENT, Nombre TEXT, soilbulkdensity REAL, depthofsoil REAL, soilorganicNvalues REAL,
  Nmineralizationrateperyear REAL);
CREATE TABLE Irrigation (Id INTEGER PRIMARY KEY AUTOINCREMENT, Nombre TEXT, dripperflowrate REAL, distancebetweenirrigation REAL,
  singlelines TEXT, distancebetweenlines REAL, distancebeteweendrippers REAL, doublelines TEXT, distancebetweenpairs REAL,
  distancewithinpairs REAL, distancebeteweendrippersdouble REAL);
CREATE TABLE Salinity (Id INTEGER PRIMARY KEY AUTOINCREMENT, Nombre TEXT, drainagefractionvalue REAL, ECirrigationwater REAL);
CREATE TABLE Greenhouse (Id INTEGER PRIMARY KEY AUTOINCREMENT, [Name of greenhouse] TEXT, Size REAL, [Cropping media] TEXT,
  id_location INT, id_soil INT, id_irrigation INT, id_salinity INT, id_manure INT, [Uniformity coefficient] REAL,
  [Soil grown crops] TEXT, [Date of most recent manure] DATETIME, [Volume of manure applied] REAL);
CREATE TABLE Cropfor (Id INTEGER PRIMARY KEY AUTOINCREMENT, Id_Greenhouse INT, Id_Crop INT, [Name of project] TEXT,
  [Planting method] TEXT, [Transplanting sowing date] DATETIME, [End of crop] DATETIME, [Soil mineral N at planting] REAL,
  EToAlmeria TEXT);
CREATE TABLE Whitening (Id INTEGER PRIMARY KEY AUTOINCREMENT, Id_Greenhouse INT, [Date of application] DATETIME,
  [Date of removal] DATETIME, Transmissivity REAL);
INSERT INTO Location (Place, Latitude, Longitude, Altitude) VALUES ('Almería', '36º50''N', '2º24''W', 151);
INSERT INTO Soil (Nombre, soilbulkdensity, depthofsoil, soilorganicNvalues, Nmineralizationrateperyear) VALUES ('Enarenado', 1.4, 0.3, 1.0, 0.02);
INSERT INTO Irrigation (Nombre, dripperflowrate, distancebetweenirrigation, singlelines, distancebetweenlines, distancebeteweendrippers,
  doublelines, distancebetweenpairs, distancewithinpairs, distancebeteweendrippersdouble) VALUES ('Goteo 3 L/h, 1 x 0.5 m', 3, 0, 'Yes', 1, 0.5, 'No', 0, 0, 0);
INSERT INTO Salinity (Nombre, drainagefractionvalue, ECirrigationwater) VALUES ('Agua de riego 1 dS/m', NULL, 1.0);
