-- 005 FRNetToVB6.General / 013 ValdeNor: the sample stored procedure a report request injects (InjectionType
-- Parameters). General passes the report's parameters by name (@Cliente, @Anio); the rows become the data source
-- named by Injected_Parameter (Ventas in 013_ValdeNor/samples/ventas.frx).

CREATE TABLE IF NOT EXISTS frnet_ventas (
    id_venta  serial PRIMARY KEY,
    ds_cliente varchar(100) NOT NULL,
    in_anio    integer NOT NULL,
    producto   varchar(100) NOT NULL,
    total      numeric(14, 2) NOT NULL
);

-- A NULL or 'Todos' customer gives every customer's sales of the year.
CREATE FUNCTION frnet_ventas_cliente(cliente varchar DEFAULT NULL, anio integer DEFAULT NULL)
RETURNS TABLE(producto varchar, total numeric) LANGUAGE sql AS $$
    SELECT v.producto, v.total FROM frnet_ventas v
    WHERE (cliente IS NULL OR cliente = 'Todos' OR v.ds_cliente = cliente)
      AND (anio IS NULL OR v.in_anio = anio)
    ORDER BY v.id_venta;
$$;
