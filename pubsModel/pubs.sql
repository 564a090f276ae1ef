CREATE TABLE authors (
    au_id VARCHAR(11) NOT NULL PRIMARY KEY,
    au_lname VARCHAR(40) NOT NULL,
    au_fname VARCHAR(20) NOT NULL,
    phone CHAR(12) NOT NULL,
    address VARCHAR(40),
    city VARCHAR(20),
    state CHAR(2),
    zip CHAR(5),
    contract BIT NOT NULL
);

CREATE TABLE titles (
    title_id VARCHAR(6) NOT NULL PRIMARY KEY,
    title VARCHAR(80) NOT NULL,
    type CHAR(12) NOT NULL,
    pub_id CHAR(4),
    price DECIMAL(19, 4),
    advance DECIMAL(19, 4),
    royalty INT,
    ytd_sales INT,
    notes VARCHAR(200),
    pubdate DATETIME NOT NULL
);

CREATE TABLE titleauthor (
    au_id VARCHAR(11) NOT NULL REFERENCES authors (au_id),
    title_id VARCHAR(6) NOT NULL REFERENCES titles (title_id),
    au_ord TINYINT,
    royaltyper INT,
    PRIMARY KEY (au_id, title_id)
);

INSERT INTO authors VALUES ('101-20-3001', 'Marsh', 'Edith', '415 555-0101', '12 Harbor St.', 'Oakland', 'CA', '94609', 1);
INSERT INTO authors VALUES ('102-30-4002', 'Quill', 'Henry', '503 555-0102', NULL, 'Portland', 'OR', '97201', 1);
INSERT INTO authors VALUES ('103-40-5003', 'Ferro', 'Lucia', '212 555-0103', '7 Elm Ave.', 'New York', 'NY', '10011', 0);

INSERT INTO titles VALUES ('BU1001', 'Ledgers Without Tears', 'business', '0736', 19.99, 5000, 10, 4095, 'Bookkeeping for beginners.', '2001-06-12 00:00:00');
INSERT INTO titles VALUES ('PC2002', 'Tables and Keys', 'popular_comp', '1389', 22.95, 7000, 16, 8780, NULL, '2003-06-30 00:00:00');
INSERT INTO titles VALUES ('TC3003', 'Soups of the Coast', 'trad_cook', NULL, NULL, NULL, NULL, NULL, NULL, '2005-10-21 00:00:00');

INSERT INTO titleauthor VALUES ('101-20-3001', 'BU1001', 1, 100);
INSERT INTO titleauthor VALUES ('102-30-4002', 'PC2002', 1, 60);
INSERT INTO titleauthor VALUES ('103-40-5003', 'PC2002', 2, 40);
INSERT INTO titleauthor VALUES ('103-40-5003', 'TC3003', 1, 100);
