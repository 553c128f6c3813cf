-- Stand-in for the RACS database (SQL Server on a real installation): the SystemParameters table
-- that the services manager reads APP_VERSION from. APP_VERSION matches the program's version
-- (src/NorlaLix.csproj). Run against the PostgreSQL database the connection names, e.g.
--   psql -h localhost -U norlalix -d racs -f stubs/services/racs.sql
CREATE TABLE IF NOT EXISTS SystemParameters (
    Name VARCHAR(100) PRIMARY KEY,
    Value VARCHAR(255)
);
DELETE FROM SystemParameters WHERE Name = 'APP_VERSION';
INSERT INTO SystemParameters (Name, Value) VALUES ('APP_VERSION', '3.2.1');
