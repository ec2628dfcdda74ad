-- 006 zControls controls: the month layout of zCalendario and the default paging procedure of zPaginacion.

-- zCalendario (Load, setCalendario): @in_año and @ds_mes, the month's Spanish name as its combo shows it. One row:
-- the year, the position of day 1 in the Monday-first grid (1 = Monday ... 7 = Sunday) and the month's length.
CREATE FUNCTION zeusfw_llenar_zcalendario(in_año integer DEFAULT NULL, ds_mes varchar DEFAULT NULL)
RETURNS TABLE("Año" integer, "NumDiaInicioMes" integer, "NumTotalDias" integer) LANGUAGE plpgsql AS $$
DECLARE
    v_año integer := coalesce(in_año, extract(year FROM current_date)::integer);
    v_mes integer := array_position(ARRAY['enero', 'febrero', 'marzo', 'abril', 'mayo', 'junio', 'julio', 'agosto',
                                          'septiembre', 'octubre', 'noviembre', 'diciembre'], lower(trim(ds_mes)));
    v_inicio date;
BEGIN
    IF v_mes IS NULL THEN
        RAISE EXCEPTION 'El mes "%" no es válido', ds_mes;
    END IF;
    v_inicio := make_date(v_año, v_mes, 1);
    RETURN QUERY SELECT v_año, extract(isodow FROM v_inicio)::integer,
                        extract(day FROM v_inicio + interval '1 month' - interval '1 day')::integer;
END $$;

-- zPaginacion (default NombreSP): @OP 'P', @in_num_pagina, @in_tam_pagina and the page group's parameters, here
-- @nm_tabla, the table or view to page (in its first column's order). Table 1: the page's rows; table 2: the page
-- number the server settled on (1 .. total), the page size and the number of pages.
CREATE FUNCTION zeusfw_paginacion(op varchar DEFAULT 'P', in_num_pagina integer DEFAULT 1,
    in_tam_pagina integer DEFAULT 10, nm_tabla varchar DEFAULT NULL)
RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
DECLARE
    v_tabla regclass := nm_tabla::regclass;
    v_tam integer := greatest(coalesce(in_tam_pagina, 10), 1);
    v_filas bigint;
    v_total integer;
    v_pagina integer;
    c_filas refcursor;
    c_pagina refcursor;
BEGIN
    IF v_tabla IS NULL THEN
        RAISE EXCEPTION 'La paginación necesita @nm_tabla, la tabla o vista a paginar';
    END IF;
    EXECUTE format('SELECT count(*) FROM %s', v_tabla) INTO v_filas;
    v_total := greatest(ceil(v_filas::numeric / v_tam)::integer, 1);
    v_pagina := least(greatest(coalesce(in_num_pagina, 1), 1), v_total);
    OPEN c_filas FOR EXECUTE format('SELECT * FROM %s ORDER BY 1 LIMIT $1 OFFSET $2', v_tabla)
        USING v_tam, (v_pagina - 1) * v_tam;
    RETURN NEXT c_filas;
    OPEN c_pagina FOR SELECT v_pagina AS in_num_pagina, v_tam AS in_tam_pagina, v_total AS in_total_paginas;
    RETURN NEXT c_pagina;
END $$;
