-- Stand-in for the POS database (stubs/): schema `micros` with only the tables and columns that
-- CheckViewer's SQL uses, and a little sample data. Loaded into MariaDB by stubs/micros.sh.
DROP DATABASE IF EXISTS micros;
CREATE DATABASE micros;
USE micros;

CREATE TABLE rest_def (rest_name VARCHAR(40));
CREATE TABLE emp_def (emp_seq INT PRIMARY KEY, obj_num INT, first_name VARCHAR(30), last_name VARCHAR(30));
CREATE TABLE chk_dtl (chk_seq INT PRIMARY KEY, chk_num INT, emp_seq INT, chk_clsd_date_time DATETIME);
CREATE TABLE trans_dtl (trans_seq INT PRIMARY KEY, chk_seq INT, business_date DATE);
CREATE TABLE reason_def (reason_seq INT PRIMARY KEY, name VARCHAR(40));
CREATE TABLE dtl (trans_seq INT, dtl_seq INT, dtl_id INT, dtl_type CHAR(1), dtl_name VARCHAR(40),
                  chk_ttl DECIMAL(10,2), reason_seq INT);

INSERT INTO rest_def VALUES ('Harbour Grill');

INSERT INTO emp_def VALUES
  (1, 101, 'Anna', 'Smith'),
  (2, 102, 'Ben', 'O''Neil'),
  (3, 103, 'Anna', 'Jones'),
  (4, 104, 'Carl', 'Smith');

-- check number 1001 is used on both business dates
INSERT INTO chk_dtl VALUES
  (1, 1001, 1, '2012-06-15 12:30:00'),
  (2, 1002, 2, '2012-06-15 13:10:00'),
  (3, 1003, 3, '2012-06-15 19:45:00'),
  (4, 1001, 2, '2012-06-16 12:05:00'),
  (5, 1004, 1, '2012-06-16 18:20:00'),
  (6, 1005, 4, '2012-06-16 20:00:00');

INSERT INTO trans_dtl VALUES
  (11, 1, '2012-06-15'), (12, 1, '2012-06-15'), (21, 2, '2012-06-15'), (31, 3, '2012-06-15'),
  (41, 4, '2012-06-16'), (51, 5, '2012-06-16'), (61, 6, '2012-06-16');

INSERT INTO reason_def VALUES (1, 'Customer Changed Mind'), (2, 'Wrong Item');

-- rows stored out of dtl_id, dtl_seq order; the voided line of check 1 carries reason 2
INSERT INTO dtl VALUES
  (12, 2, 5, 'T', 'Cash', 23.10, NULL),
  (11, 2, 2, 'M', 'Fish and Chips', 14.50, NULL),
  (11, 1, 2, 'M', 'Soup of the Day', 6.00, 2),
  (11, 3, 1, 'M', 'Lemonade', 3.00, NULL),
  (11, 4, 3, 'D', 'Staff Discount', -1.50, NULL),
  (11, 5, 4, 'S', 'Service Charge', 1.10, NULL),
  (12, 1, 6, 'R', 'Table 12', 0.00, NULL),
  (21, 1, 1, 'M', 'Steak', 22.00, NULL),
  (21, 2, 2, 'T', 'Visa', 22.00, NULL),
  (31, 1, 1, 'M', 'Salad', 9.00, NULL),
  (31, 2, 2, 'T', 'Cash', 9.00, NULL),
  (41, 1, 1, 'M', 'Burger', 12.00, NULL),
  (41, 2, 2, 'M', 'Cola', 2.50, 1),
  (41, 3, 3, 'T', 'Cash', 12.00, NULL),
  (51, 1, 1, 'M', 'Pasta', 11.00, NULL),
  (51, 2, 2, 'T', 'Visa', 11.00, NULL),
  (61, 1, 1, 'M', 'Pizza', 13.00, NULL),
  (61, 2, 2, 'T', 'Cash', 13.00, NULL);
