-- Цифры справочников написаны для этой сборки: это не каталог производителя.
-- Справочники программы: схема и строки. The build creates ThermalConductivity.db beside the exe
-- from this script (sqlite3 ThermalConductivity.db < catalog.sql). Tables and columns follow
-- Entity Framework's default mapping of the classes in src/Models.

CREATE TABLE Diameters (Id INTEGER PRIMARY KEY, Value int NOT NULL);
CREATE TABLE FittingStocksCoeffitients (Id INTEGER PRIMARY KEY, DiameterId int NOT NULL, LatchesCoef float NOT NULL, FlangesCoef float NOT NULL, FootingCoef float NOT NULL);
CREATE TABLE PipeTypes (Id INTEGER PRIMARY KEY, Type nvarchar, Description nvarchar, Material nvarchar, IsBlocked bit NOT NULL);
CREATE TABLE ThermalInsulations (Id INTEGER PRIMARY KEY, InsulationType nvarchar, Description nvarchar, MaxTemperature float NOT NULL, MinTemperature float NOT NULL, HeatCapacity float NOT NULL, Density float NOT NULL, IsBlocked bit NOT NULL);
CREATE TABLE InsulationCoefficients (Id INTEGER PRIMARY KEY, ThermalInsulationId int NOT NULL, Temperature float NOT NULL, ThermalConductivity float NOT NULL);
CREATE TABLE TankTypes (Id INTEGER PRIMARY KEY, TypeID nvarchar, Description nvarchar);
CREATE TABLE TankStyles (Id INTEGER PRIMARY KEY, TankTypeId int NOT NULL, "End" nvarchar, StyleId nvarchar, Style nvarchar);
CREATE TABLE Cables (Id INTEGER PRIMARY KEY, Type nvarchar, Power int NOT NULL);
CREATE TABLE CablePowers (Id INTEGER PRIMARY KEY, CableId int NOT NULL, Temperature int NOT NULL, Power float NOT NULL);
CREATE TABLE ResistiveCables (Id INTEGER PRIMARY KEY, Type nvarchar, Power float NOT NULL, Square float NOT NULL, Mass float NOT NULL, MaxLength int NOT NULL);

-- Наружные диаметры труб, мм
INSERT INTO Diameters (Value) VALUES (14), (18), (22), (25), (32), (38), (45), (57), (76), (89), (108), (133), (159),
    (219), (273), (325), (377), (426), (530), (630), (720), (820), (1020);

-- Запас кабеля, м, на одну задвижку, фланец и опору; every diameter has its row
INSERT INTO FittingStocksCoeffitients (DiameterId, LatchesCoef, FlangesCoef, FootingCoef)
    SELECT Id, round(0.5 + Value * 0.006, 2), round(0.2 + Value * 0.002, 2), round(0.2 + Value * 0.0015, 2) FROM Diameters ORDER BY Id;

INSERT INTO PipeTypes (Type, Description, Material, IsBlocked) VALUES
    ('SS-DN', 'Труба стальная бесшовная', 'Сталь', 0),
    ('SW-DN', 'Труба стальная электросварная', 'Сталь', 0),
    ('ST-DN', 'Труба из нержавеющей стали', 'Нержавеющая сталь', 0),
    ('PP-DN', 'Труба полипропиленовая', 'Полипропилен', 0);

INSERT INTO ThermalInsulations (InsulationType, Description, MaxTemperature, MinTemperature, HeatCapacity, Density, IsBlocked) VALUES
    ('MW', 'Минеральная вата', 650, -60, 0.84, 100, 0),
    ('FR', 'Вспененный каучук', 105, -50, 1.8, 65, 0),
    ('FP', 'Пенополиуретан', 120, -60, 1.5, 60, 0),
    ('PO', 'Пенополиэтилен', 100, -40, 1.9, 30, 0),
    ('FG', 'Пеностекло', 430, -200, 0.84, 120, 0);

-- Теплопроводность, Вт/(м·°C), at each temperature within the insulation's range; at 25 °C it is
-- the value of the main window's table
WITH base(InsulationType, Lambda) AS (VALUES ('MW', 0.05), ('FR', 0.04), ('FP', 0.036), ('PO', 0.036), ('FG', 0.036)),
     temperature(t) AS (VALUES (-50), (0), (25), (50), (100), (150), (200), (300), (400))
INSERT INTO InsulationCoefficients (ThermalInsulationId, Temperature, ThermalConductivity)
    SELECT i.Id, t, round(b.Lambda * (1 + 0.003 * (t - 25)), 4)
    FROM ThermalInsulations i JOIN base b ON b.InsulationType = i.InsulationType, temperature
    WHERE t BETWEEN i.MinTemperature AND i.MaxTemperature ORDER BY i.Id, t;

INSERT INTO TankTypes (TypeID, Description) VALUES
    ('CYH', 'Цилиндрическая горизонтальная'),
    ('CYV', 'Цилиндрическая вертикальная'),
    ('RCT', 'Прямоугольная'),
    ('SPH', 'Сферическая');

-- Торцы: side for the horizontal cylinder, header and bottom for the vertical one
WITH style(StyleId, Style) AS (VALUES ('FLT', 'Плоское'), ('FDB', 'Эллиптическое'), ('CON', 'Коническое')),
     ends(TypeID, "End") AS (VALUES ('CYH', 'side'), ('CYV', 'header'), ('CYV', 'bottom'))
INSERT INTO TankStyles (TankTypeId, "End", StyleId, Style)
    SELECT t.Id, e."End", s.StyleId, s.Style FROM ends e JOIN TankTypes t ON t.TypeID = e.TypeID, style s;

-- Саморегулирующиеся кабели: family and rated power, Вт/м
INSERT INTO Cables (Type, Power) VALUES
    ('НТК', 10), ('НТК', 17), ('НТК', 25), ('НТК', 33), ('НТК', 40),
    ('СТК', 15), ('СТК', 30), ('СТК', 45), ('СТК', 60),
    ('ВТК', 15), ('ВТК', 30), ('ВТК', 45), ('ВТК', 60), ('ВТК', 80);

-- Мощность кабеля, Вт/м, at each whole maintained temperature up to the family's limit; it falls
-- from 1.1 of the rated power at 0 °C to half of it at the limit
WITH RECURSIVE temperature(t) AS (SELECT 0 UNION ALL SELECT t + 1 FROM temperature WHERE t < 200),
     family(Type, MaxTemperature) AS (VALUES ('НТК', 65), ('СТК', 120), ('ВТК', 200))
INSERT INTO CablePowers (CableId, Temperature, Power)
    SELECT c.Id, t, round(c.Power * (1.1 - 0.6 * t / f.MaxTemperature), 2)
    FROM Cables c JOIN family f ON f.Type = c.Type, temperature WHERE t <= f.MaxTemperature ORDER BY c.Id, t;

-- Резистивные кабели: Power is the conductor's resistance, Ом/км; Square, мм²; Mass, кг/км;
-- MaxLength, м. Rows of a type stand in ascending resistance.
WITH resistance(r) AS (VALUES (2), (3), (5), (7), (10), (15), (20), (30), (50), (70), (100), (150), (200), (300), (500), (700),
         (1000), (1500), (2000), (3000), (5000)),
     type(N, Type, Cores, MaxLength) AS (VALUES (1, 'РК', 1, 1000),
         (2, 'МиРК-1М', 1, 400), (3, 'МиРК-1МН', 1, 400), (4, 'МиРК-1Н', 1, 400), (5, 'МиРК-1ИН', 1, 400),
         (6, 'МиРК-2М', 2, 300), (7, 'МиРК-2МН', 2, 300), (8, 'МиРК-2Н', 2, 300), (9, 'МиРК-2ИН', 2, 300))
INSERT INTO ResistiveCables (Type, Power, Square, Mass, MaxLength)
    SELECT Type, r, round(17.5 / r, 4), round(60 * Cores + 9 * 17.5 / r, 1), MaxLength FROM type, resistance ORDER BY N, r;
