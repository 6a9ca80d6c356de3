-- Database, table and user for the connection string ConexaoMySql in App.config.
-- Load as root: mariadb < src/schema.sql (it can be loaded again without error).
CREATE DATABASE IF NOT EXISTS vbn_mysqlista;
CREATE TABLE IF NOT EXISTS vbn_mysqlista.Clientes (
  Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Nome VARCHAR(100) NOT NULL,
  CPF VARCHAR(14),
  Email VARCHAR(100)
);
CREATE USER IF NOT EXISTS 'vbn_mysqlista'@'localhost' IDENTIFIED BY 'vbn_mysqlista';
GRANT ALL PRIVILEGES ON vbn_mysqlista.* TO 'vbn_mysqlista'@'localhost';
