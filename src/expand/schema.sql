CREATE DATABASE IF NOT EXISTS program CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS program@localhost IDENTIFIED BY 'program';
GRANT SELECT, UPDATE ON program.* TO program@localhost;
CREATE TABLE IF NOT EXISTS program.Student (
  S_id VARCHAR(20) PRIMARY KEY,
  S_password CHAR(32) NOT NULL,
  S_name VARCHAR(20),
  S_sex VARCHAR(2),
  S_age INT,
  Nation VARCHAR(20),
  Address VARCHAR(100),
  ID_number VARCHAR(18),
  Ps_name VARCHAR(20),
  C_name VARCHAR(50),
  M_name VARCHAR(50),
  Class_name VARCHAR(50)
);
