-- 015 ZeusTools.NotifyEmail: ZeusFW_Notify_Email queues a mail (and its attachment's bytes) for the mail jobs.

CREATE TABLE IF NOT EXISTS zeusfw_email (
    id_email         serial PRIMARY KEY,
    ds_to_name       varchar(400),
    ds_to_email      varchar(400),
    ds_cc_email      varchar(200),
    ds_bcc_email     varchar(200),
    cd_email_body    varchar(60),
    cd_email_to      varchar(60),
    ds_subject       varchar(1000),
    ds_body          text,
    in_html_body     integer NOT NULL DEFAULT 0,
    in_attachament   integer NOT NULL DEFAULT 0,
    in_template_xslt integer NOT NULL DEFAULT 0,
    id_email_config  integer,
    am_sent_times    integer NOT NULL DEFAULT 0,
    dt_queued        timestamp NOT NULL DEFAULT now()
);

CREATE TABLE IF NOT EXISTS zeusfw_email_attachment (
    id_attachment  serial PRIMARY KEY,
    id_email       integer NOT NULL REFERENCES zeusfw_email ON DELETE CASCADE,
    ds_path_server varchar(1000),
    ds_name        varchar(200),
    filebytes      bytea NOT NULL
);

-- The four call shapes: template codes or the caller's body/subject, with or without an attachment.
CREATE FUNCTION zeusfw_notify_email(
    ds_to_name varchar DEFAULT NULL, ds_to_email varchar DEFAULT NULL,
    ds_cc_email varchar DEFAULT NULL, ds_bcc_email varchar DEFAULT NULL,
    cd_email_body varchar DEFAULT NULL, cd_email_to varchar DEFAULT NULL,
    in_html_body integer DEFAULT 0, in_attachament integer DEFAULT 0,
    ds_path_server varchar DEFAULT NULL, ds_name varchar DEFAULT NULL, filebytes bytea DEFAULT NULL,
    id_email_config integer DEFAULT NULL, in_template_xslt integer DEFAULT 0,
    ds_body text DEFAULT NULL, ds_subject varchar DEFAULT NULL)
RETURNS void LANGUAGE plpgsql AS $$
DECLARE
    v_id integer;
BEGIN
    INSERT INTO zeusfw_email (ds_to_name, ds_to_email, ds_cc_email, ds_bcc_email, cd_email_body, cd_email_to,
                              ds_subject, ds_body, in_html_body, in_attachament, in_template_xslt, id_email_config)
    VALUES (ds_to_name, ds_to_email, ds_cc_email, ds_bcc_email, cd_email_body, cd_email_to, ds_subject, ds_body,
            coalesce(in_html_body, 0), coalesce(in_attachament, 0), coalesce(in_template_xslt, 0), id_email_config)
    RETURNING id_email INTO v_id;
    IF filebytes IS NOT NULL THEN
        INSERT INTO zeusfw_email_attachment (id_email, ds_path_server, ds_name, filebytes) VALUES (v_id, ds_path_server, ds_name, filebytes);
    END IF;
END $$;
