-- The databases of MySqlEFTest (the web application's model) and demotest (the library's MySqlEntities).
CREATE DATABASE IF NOT EXISTS mysqleftest;
CREATE DATABASE IF NOT EXISTS demotest;
CREATE USER IF NOT EXISTS 'mysqleftest'@'127.0.0.1' IDENTIFIED BY 'mysqleftest';
GRANT ALL ON mysqleftest.* TO 'mysqleftest'@'127.0.0.1';
GRANT ALL ON demotest.* TO 'mysqleftest'@'127.0.0.1';

USE mysqleftest;
CREATE TABLE IF NOT EXISTS category (
  id INT AUTO_INCREMENT PRIMARY KEY,
  name VARCHAR(100) NOT NULL
);
CREATE TABLE IF NOT EXISTS product (
  id INT AUTO_INCREMENT PRIMARY KEY,
  categoryid INT NOT NULL,
  name VARCHAR(100) NOT NULL
);
INSERT IGNORE INTO category (id, name) VALUES (1, 'Books'), (2, 'Music'), (3, 'Games');

USE demotest;
CREATE TABLE IF NOT EXISTS catagory (
  id INT AUTO_INCREMENT PRIMARY KEY,
  name VARCHAR(100) NOT NULL
);
-- catagory_id holds the association catagoryproduct; catagoryid is the class's own string column.
CREATE TABLE IF NOT EXISTS product (
  id INT AUTO_INCREMENT PRIMARY KEY,
  catagoryid VARCHAR(100) NOT NULL,
  name VARCHAR(100) NOT NULL,
  catagory_id INT NULL REFERENCES catagory (id)
);
