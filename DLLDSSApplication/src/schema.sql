CREATE TABLE Location (Id INTEGER PRIMARY KEY AUTOINCREMENT, Place TEXT, Latitude TEXT, Longitude TEXT, Altitude FLOAT);
CREATE TABLE Climate (Id INTEGER PRIMARY KEY AUTOINCREMENT, id_location INT, Year TEXT, Date DATETIME, DOY INT, Tmax FLOAT, Tmin FLOAT, Tmean FLOAT, HRmax FLOAT, HRmin FLOAT, Routside FLOAT, TR FLOAT);
CREATE TABLE Crop (Id INTEGER PRIMARY KEY AUTOINCREMENT, Id_location INT, Cultivo TEXT, Description TEXT);
CREATE TABLE Crop_Parameter (Id INTEGER PRIMARY KEY AUTOINCREMENT, id_crop INT, id_location INT, basetemperature FLOAT,
  initialfractionofinterceptedpar FLOAT, maximumfractionofinterceptedpar FLOAT, fractionofinterceptedparatmaturity FLOAT,
  relativethermaltimetoreachhalfmaximumfractioninterceptedparperiod1 FLOAT, cumulativethermaltimeatmaximumparinterceptcion FLOAT,
  cumulativethemaltimeatthebeginningofcanopysenescence FLOAT, cumulativethermaltimeatphysiologicalmaturity FLOAT,
  shapecoefficientperiod1 FLOAT, shapecoefficientperiod2 FLOAT, relativethermaltimetoreachhalfmaximumfractioninterceptedparperiod2 FLOAT,
  rue FLOAT, rue1 FLOAT, rue2 FLOAT, thermaltimesenescenceperiod FLOAT, CTTendofgrowth FLOAT, kcini FLOAT, kcmax FLOAT, kcend FLOAT,
  nitrogencoefficienta FLOAT, nitrogencoefficientb FLOAT, KcSlopeCorrection FLOAT);
CREATE TABLE Manure (Id INTEGER PRIMARY KEY AUTOINCREMENT, id_location INT, Source TEXT, rate_m_1 FLOAT, rate_m_2 FLOAT, rate_m_3 FLOAT,
  rate_m_4 FLOAT, a FLOAT, b FLOAT, R2 FLOAT, DM FLOAT, totalNindrymanure FLOAT, manuredensity FLOAT);
CREATE TABLE Soil (Id INTEGER PRIMARY KEY AUTOINCREMENT, Nombre TEXT, soilbulkdensity FLOAT, depthofsoil FLOAT, soilorganicNvalues FLOAT,
  Nmineralizationrateperyear FLOAT);
CREATE TABLE Irrigation (Id INTEGER PRIMARY KEY AUTOINCREMENT, Nombre TEXT, dripperflowrate FLOAT, distancebetweenirrigation FLOAT,
  singlelines TEXT, distancebetweenlines FLOAT, distancebeteweendrippers FLOAT, doublelines TEXT, distancebetweenpairs FLOAT,
  distancewithinpairs FLOAT, distancebeteweendrippersdouble FLOAT);
CREATE TABLE Salinity (Id INTEGER PRIMARY KEY AUTOINCREMENT, Nombre TEXT, drainagefractionvalue FLOAT, ECirrigationwater FLOAT);
CREATE TABLE Greenhouse (Id INTEGER PRIMARY KEY AUTOINCREMENT, [Name of greenhouse] TEXT, Size FLOAT, [Cropping media] TEXT,
  id_location INT, id_soil INT, id_irrigation INT, id_salinity INT, id_manure INT, [Uniformity coefficient] FLOAT,
  [Soil grown crops] TEXT, [Date of most recent manure] DATETIME, [Volume of manure applied] FLOAT);
CREATE TABLE Cropfor (Id INTEGER PRIMARY KEY AUTOINCREMENT, Id_Greenhouse INT, Id_Crop INT, [Name of project] TEXT,
  [Planting method] TEXT, [Transplanting sowing date] DATETIME, [End of crop] DATETIME, [Soil mineral N at planting] FLOAT,
  EToAlmeria TEXT);
CREATE TABLE Whitening (Id INTEGER PRIMARY KEY AUTOINCREMENT, Id_Greenhouse INT, [Date of application] DATETIME,
  [Date of removal] DATETIME, Transmissivity FLOAT);
INSERT INTO Location (Place, Latitude, Longitude, Altitude) VALUES ('Almería', '36º50''N', '2º24''W', 151);
INSERT INTO Soil (Nombre, soilbulkdensity, depthofsoil, soilorganicNvalues, Nmineralizationrateperyear) VALUES ('Enarenado', 1.4, 0.3, 1.0, 0.02);
INSERT INTO Irrigation (Nombre, dripperflowrate, distancebetweenirrigation, singlelines, distancebetweenlines, distancebeteweendrippers,
  doublelines, distancebetweenpairs, distancewithinpairs, distancebeteweendrippersdouble) VALUES ('Goteo 3 L/h, 1 x 0.5 m', 3, 0, 'Yes', 1, 0.5, 'No', 0, 0, 0);
INSERT INTO Salinity (Nombre, drainagefractionvalue, ECirrigationwater) VALUES ('Agua de riego 1 dS/m', NULL, 1.0);
